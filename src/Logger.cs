namespace Zaltefen
{
    /// <summary>
    /// A logging system that supports multiple output sources and logging levels.
    /// </summary>
    public partial class Logger
    {
        /// <summary>
        /// Logs a message as a Debug type
        /// </summary>
        /// <param name="tag">The tag name for this entry.</param>
        /// <param name="message">Message for logger.</param>
        public static void D(string tag, string message)
        {
            // The five one-letter methods differ only in the LogLevel they pass to LogMessage, and
            // they do no filtering of their own.
            LogMessage(LogLevel.D, tag, message);
        }
        /// <summary>
        /// Logs a message as a Error type
        /// </summary>
        /// <param name="tag">The tag name for this entry.</param>
        /// <param name="message">Message for logger.</param>
        public static void E(string tag, string message)
        {
            LogMessage(LogLevel.E, tag, message);
        }

        /// <summary>
        /// Logs a message as a Information type
        /// </summary>
        /// <param name="tag">The tag name for this entry.</param>
        /// <param name="message">Message for logger.</param>
        public static void I(string tag, string message)
        {
            LogMessage(LogLevel.I, tag, message);
        }
        /// <summary>
        /// Logs a message as a Verbose type
        /// </summary>
        /// <param name="tag">The tag name for this entry.</param>
        /// <param name="message">Message for logger.</param>
        public static void V(string tag, string message)
        {
            LogMessage(LogLevel.V, tag, message);
        }
        /// <summary>
        /// Logs a message as a Warning type
        /// </summary>
        /// <param name="tag">The tag name for this entry.</param>
        /// <param name="message">Message for logger.</param>
        public static void W(string tag, string message)
        {
            LogMessage(LogLevel.W, tag, message);
        }
        /// <summary>
        /// Hands a message to the engine at the native level of the same severity.
        /// </summary>
        /// <param name="level">Severity of the message.</param>
        /// <param name="tag">The tag name for this entry.</param>
        /// <param name="message">Message for logger.</param>
        private static void LogMessage(LogLevel level, string tag, string message)
        {
            NativeMethods.SQLogMessage((_SQLogLevel)level, tag, message);
        }
        /// <summary>
        /// Enables console output.
        /// </summary>
        public static void EnableConsoleOutput()
        {
            // Console and system output are switched on by separate calls, and this class has no
            // call that turns either one off.
            NativeMethods.SQLogEnableConsoleOutput();
        }
        /// <summary>
        /// Enables system output.
        /// </summary>
        public static void EnableSystemOutput()
        {
            NativeMethods.SQLogEnableSystemOutput();
        }
        /// <summary>
        /// Updates the minimum level that the logger will log.
        /// </summary>
        /// <param name="level">Minimum level to log.</param>
        public static void SetLoggingLevel(LogLevel level)
        {
            // Starts at Verbose, so a LogLevel value that matches no case below leaves the engine
            // logging every severity rather than failing.
            _SQLogLevel levelIs = _SQLogLevel.SQLogLevelVerbose;
            // Maps each managed level to the native level of the same severity. Start repeats this
            // table, and the two must stay alike, or starting and updating at the same LogLevel
            // would set different minimums.
            switch (level)
            {
                case LogLevel.V:
                    {
                        levelIs = _SQLogLevel.SQLogLevelVerbose;
                        break;
                    }
                case LogLevel.D:
                    {
                        levelIs = _SQLogLevel.SQLogLevelDebug;
                        break;
                    }
                case LogLevel.I:
                    {
                        levelIs = _SQLogLevel.SQLogLevelInfo;
                        break;
                    }
                case LogLevel.W:
                    {
                        levelIs = _SQLogLevel.SQLogLevelWarning;
                        break;
                    }
                case LogLevel.E:
                    {
                        levelIs = _SQLogLevel.SQLogLevelError;
                        break;
                    }
            }
            // Only the mapped native level reaches the engine, never the LogLevel value itself.
            NativeMethods.SQLogUpdateLevel(levelIs);
        }
        /// <summary>
        /// Starts the logger with the given minimum level.
        /// </summary>
        /// <param name="level">Minimum level to log.</param>
        public static void Start(LogLevel level)
        {
            // As in SetLoggingLevel, an unmatched LogLevel value starts the engine at Verbose.
            _SQLogLevel levelIs = _SQLogLevel.SQLogLevelVerbose;
            switch (level)
            {
                case LogLevel.V:
                    {
                        levelIs = _SQLogLevel.SQLogLevelVerbose;
                        break;
                    }
                case LogLevel.D:
                    {
                        levelIs = _SQLogLevel.SQLogLevelDebug;
                        break;
                    }
                case LogLevel.I:
                    {
                        levelIs = _SQLogLevel.SQLogLevelInfo;
                        break;
                    }
                case LogLevel.W:
                    {
                        levelIs = _SQLogLevel.SQLogLevelWarning;
                        break;
                    }
                case LogLevel.E:
                    {
                        levelIs = _SQLogLevel.SQLogLevelError;
                        break;
                    }
            }
            NativeMethods.SQLogStart(levelIs);
        }
    }
}

namespace Zaltefen
{
    /// <summary>
    /// The severities a message can be logged at, from least to most severe.
    /// </summary>
    public enum LogLevel
    {
        /// <summary>
        /// Verbose
        /// </summary>
        V,
        /// <summary>
        /// Debug
        /// </summary>
        D,
        /// <summary>
        /// Information
        /// </summary>
        I,
        /// <summary>
        /// Warning
        /// </summary>
        W,
        /// <summary>
        /// Error
        /// </summary>
        E
    }
}

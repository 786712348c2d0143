using System.Runtime.InteropServices;

namespace Zaltefen
{
    /// <summary>
    /// The native engine's levels, in the same order as <see cref="LogLevel"/>.
    /// </summary>
    internal enum _SQLogLevel
    {
        SQLogLevelVerbose,
        SQLogLevelDebug,
        SQLogLevelInfo,
        SQLogLevelWarning,
        SQLogLevelError
    }

    /// <summary>
    /// Calls into the native SQLog engine.
    /// </summary>
    internal static class NativeMethods
    {
        [DllImport("SQLog")]
        internal static extern void SQLogStart(_SQLogLevel level);

        [DllImport("SQLog")]
        internal static extern void SQLogUpdateLevel(_SQLogLevel level);

        [DllImport("SQLog")]
        internal static extern void SQLogEnableConsoleOutput();

        [DllImport("SQLog")]
        internal static extern void SQLogEnableSystemOutput();

        [DllImport("SQLog")]
        internal static extern void SQLogMessage(_SQLogLevel level, string tag, string message);
    }
}

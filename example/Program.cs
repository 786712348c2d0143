/*
 * Starts logging at the level named in the first argument, logs once at each level, then raises
 * the level to E and logs again.
 */
using System;
using Zaltefen;

// Enum.Parse also accepts digits, so "7" yields a LogLevel value outside V to E.
Logger.Start(Enum.Parse<LogLevel>(args[0]));
if (Array.IndexOf(args, "console") >= 0)
{
    Logger.EnableConsoleOutput();
}
if (Array.IndexOf(args, "system") >= 0)
{
    Logger.EnableSystemOutput();
}
Action<string, string>[] levels = { Logger.V, Logger.D, Logger.I, Logger.W, Logger.E };
foreach (var log in levels)
{
    log("Example", "started");
}
Logger.SetLoggingLevel(LogLevel.E);
foreach (var log in levels)
{
    log("Example", "updated");
}

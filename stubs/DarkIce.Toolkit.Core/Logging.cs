// Stand-in for DarkIce.Toolkit.Core's logger: Logging.Log / LogError write to the trace listeners.
using System;
using System.Diagnostics;

namespace DarkIce.Toolkit.Core.Utilities
{
    /// <summary>
    /// Writes timestamped, level-tagged messages and exception text to Trace listeners.
    /// </summary>
    public enum LogLevel
    {
        Info,
        Error
    }

    public static class Logging
    {
        public static void Log(string message, LogLevel level = LogLevel.Info)
        {
            Trace.WriteLine($"{DateTime.Now:O} [{level}] {message}");
        }

        public static void Log(Exception exception, LogLevel level = LogLevel.Error)
        {
            Log(exception?.ToString(), level);
        }

        public static void LogError(Exception exception)
        {
            Log(exception, LogLevel.Error);
        }
    }
}

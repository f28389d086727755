using System;
using System.Collections.Generic;
using Microsoft.AppCenter.Analytics;
using System.Diagnostics;

namespace QUALERIO.Mobile.Helpers
{
    /// <summary>
    /// The app's log: messages at a level, and errors, written to the trace listeners.
    /// </summary>
    public static class Logging
    {
        public static void Log(string message, LogLevel level = LogLevel.Info)
        {
            Trace.WriteLine($"{DateTime.Now:O} [{level}] {message}");
        }

        /// <summary>Logs the exception (also as exception.Log(level)); with track, an error is also sent to App Center Analytics.</summary>
        public static void Log(this Exception exception, LogLevel level = LogLevel.Error, bool track = true)
        {
            Log(exception?.ToString(), level);
            if (track && (level == LogLevel.Error || level == LogLevel.Critical) && exception != null)
                Analytics.TrackEvent("Error", new Dictionary<string, string> { { "Type", exception.GetType().Name }, { "Message", exception.Message } });
        }

        public static void LogError(Exception exception)
        {
            Log(exception, LogLevel.Error);
        }
    }
}

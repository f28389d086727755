/*
 * Times a block of code and records the result in a shared static list. Constructing an instance
 * starts a stopwatch and appends a "File: Member" entry with zero, and Dispose writes the elapsed
 * milliseconds into that entry, so it is used inside a using block. Nothing happens unless
 * EnablePerformanceLogging is true at both points.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Diagnostics;

namespace QUALERIO.Mobile.Helpers
{
    public class PerfTimerLogger : IDisposable
    {
        private static List<MutableKeyValuePair<string, long>> _log = new List<MutableKeyValuePair<string, long>>();
        public static bool EnablePerformanceLogging = false;

        private readonly string _message;
        private readonly Stopwatch _timer;

        public PerfTimerLogger([CallerMemberName]string message = null, [CallerFilePath]string sourceFile = null)
        {
            if (EnablePerformanceLogging)
            {
                try
                {
                    // Backslashes become slashes first so Windows paths also reduce to a bare
                    // name; member Load in C:\src\Home.cs gives "Home: Load".
                    var fileName = Path.GetFileNameWithoutExtension(sourceFile.Replace("\\", "/"));
                    _message = (fileName + ": " + message).Trim();
                    _timer = new Stopwatch();
                    _timer.Start();
                    _log.Add(new MutableKeyValuePair<string, long>(_message, 0));
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// If logging was off at construction, _timer is null; the resulting error is caught and
        /// nothing is recorded.
        /// </summary>
        public void Dispose()
        {
            if (EnablePerformanceLogging)
            {
                try
                {
                    _timer.Stop();
                    var elapsed = _timer.ElapsedMilliseconds;
                    // LastOrDefault picks the newest entry with the same message, so a repeated or
                    // recursive call of one method updates its latest row.
                    _log.LastOrDefault(x => x.Key == _message).Value = elapsed;
                }
                catch (Exception) { }
            }
        }

        public static void GetSummary()
        {
            foreach (var l in _log)
            {
            }

            // Empties the shared list, so the next run starts with no entries.
            _log.Clear();
        }
    }
}

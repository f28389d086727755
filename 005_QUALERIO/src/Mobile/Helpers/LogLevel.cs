/*
 * Log levels whose numbers do not rise in order of severity.
 */
namespace QUALERIO.Mobile.Helpers
{
    public enum LogLevel
    {
        Critical = 1,
        Error = 2,
        Debug = 3,
        Verbose = 4,
        Warning = 5,
        Info = 6
    }
}

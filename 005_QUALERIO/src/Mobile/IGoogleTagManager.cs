/*
 * Logs a page view together with employee, fbtstatus and employer strings.
 */
namespace QUALERIO.Mobile
{
    public interface IGoogleTagManager
    {
        void LogPage(string page, string employee, string fbtstatus, string employer);
    }
}

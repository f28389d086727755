using System.Threading.Tasks;
using QUALERIO.Mobile.Helpers;

namespace QUALERIO.Mobile
{
    public static class TaskExtensions
    {
        /// <summary>Lets a task run on without being awaited; a fault it ends in is logged.</summary>
        public static void RunForget(this Task task)
        {
            task.ContinueWith(t => Logging.Log(t.Exception, LogLevel.Error), TaskContinuationOptions.OnlyOnFaulted);
        }
    }
}

using System;
using System.Threading.Tasks;
using QUALERIO.Mobile.Helpers;

namespace QUALERIO.Mobile
{
    public static class TaskExtensions
    {
        /// <summary>Lets a task run on without the caller awaiting it; a fault it ends in is logged.</summary>
        public static async void RunForget(this Task task)
        {
            try
            {
                await task;
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Error);
            }
        }
    }
}

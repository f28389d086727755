// Counts the app's HTTP requests in flight (from HttpClient's "System.Net.Http" activities), so "idle" also means no reply is awaited.
using System.Diagnostics;
using System.Threading;

namespace AndroidHost
{
    static class HttpActivity
    {
        static int _inFlight;
        static ActivityListener _listener;

        public static int InFlight => Volatile.Read(ref _inFlight);

        public static void Start()
        {
            if (_listener != null)
                return;
            _listener = new ActivityListener
            {
                ShouldListenTo = source => source.Name == "System.Net.Http",
                Sample = (ref ActivityCreationOptions<ActivityContext> options) => ActivitySamplingResult.PropagationData,
                ActivityStarted = activity => { if (activity.OperationName == "System.Net.Http.HttpRequestOut") Interlocked.Increment(ref _inFlight); },
                ActivityStopped = activity => { if (activity.OperationName == "System.Net.Http.HttpRequestOut") Interlocked.Decrement(ref _inFlight); }
            };
            ActivitySource.AddActivityListener(_listener);
        }
    }
}

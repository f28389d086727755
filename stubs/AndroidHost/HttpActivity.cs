// Counts the app's HTTP requests in flight (from .NET's HttpClient diagnostics), so "idle" also means no reply is awaited.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace AndroidHost
{
    static class HttpActivity
    {
        static int _inFlight;
        static int _started;

        public static int InFlight => Volatile.Read(ref _inFlight);

        public static void Start()
        {
            if (Interlocked.Exchange(ref _started, 1) == 0)
                DiagnosticListener.AllListeners.Subscribe(new Listeners());
        }

        sealed class Listeners : IObserver<DiagnosticListener>
        {
            public void OnNext(DiagnosticListener listener)
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                    listener.Subscribe(new Events(), name => name == "System.Net.Http.HttpRequestOut" || name.StartsWith("System.Net.Http.HttpRequestOut."));
            }

            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }

        sealed class Events : IObserver<KeyValuePair<string, object>>
        {
            public void OnNext(KeyValuePair<string, object> value)
            {
                if (value.Key == "System.Net.Http.HttpRequestOut.Start")
                    Interlocked.Increment(ref _inFlight);
                else if (value.Key == "System.Net.Http.HttpRequestOut.Stop")
                    Interlocked.Decrement(ref _inFlight);
            }

            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }
    }
}

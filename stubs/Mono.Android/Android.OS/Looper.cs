// Stand-in for Android's main looper and Handler: one UI thread that runs posted work in order, with a SynchronizationContext as Xamarin.Android installs.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper
    {
        [ThreadStatic] static Looper _myLooper;

        readonly object _gate = new object();
        readonly Queue<Action> _queue = new Queue<Action>();
        readonly List<(DateTime due, Action action)> _delayed = new List<(DateTime, Action)>();
        int _running;
        LooperSynchronizationContext _context;
        bool _quit;

        public static Looper MainLooper { get; private set; }

        public Thread Thread { get; private set; }

        /// <summary>Raised on the looper's thread each time its queue runs empty (Android's MessageQueue.IdleHandler).</summary>
        public event Action Idle;

        /// <summary>Raised with what posted work threw (an async void handler's exception comes here too).</summary>
        public event Action<Exception> UnhandledException;

        public static Looper MyLooper() => _myLooper;

        /// <summary>Makes the calling thread's looper the main one; <see cref="Loop"/> then runs it.</summary>
        public static void PrepareMainLooper()
        {
            _myLooper = new Looper { Thread = Thread.CurrentThread };
            MainLooper = _myLooper;
        }

        /// <summary>Starts a thread that prepares the main looper and loops on it; returns once the looper exists.</summary>
        public static Looper StartMainThread()
        {
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() => { PrepareMainLooper(); ready.Set(); Loop(); }) { IsBackground = true, Name = "main" };
            thread.Start();
            ready.Wait();
            return MainLooper;
        }

        public static void Loop()
        {
            var looper = _myLooper;
            looper.NewSynchronizationContext();
            while (true)
            {
                Action next = null;
                lock (looper._gate)
                {
                    while (next == null)
                    {
                        if (looper._quit)
                            return;
                        looper.MoveDueDelayed();
                        if (looper._queue.Count > 0)
                        {
                            next = looper._queue.Dequeue();
                            looper._running = 1;
                            break;
                        }
                        var wait = looper.NextDelay();
                        looper._running = 1;
                        Monitor.Exit(looper._gate);
                        try { looper.Idle?.Invoke(); }
                        catch (Exception e) { Console.Error.WriteLine("Unhandled exception in an idle handler: " + e); }
                        finally { Monitor.Enter(looper._gate); looper._running = 0; }
                        if (looper._queue.Count == 0 && !looper._quit)
                            Monitor.Wait(looper._gate, wait);
                    }
                }
                try
                {
                    next();
                }
                catch (Exception e)
                {
                    // An unhandled exception on Android's main thread ends the app; here it is handed to the host and the loop goes on.
                    if (looper.UnhandledException != null)
                        looper.UnhandledException(e);
                    else
                        Console.Error.WriteLine("Unhandled exception on the main thread: " + e);
                }
                finally
                {
                    lock (looper._gate) { looper._running = 0; Monitor.PulseAll(looper._gate); }
                }
            }
        }

        void MoveDueDelayed()
        {
            var now = DateTime.UtcNow;
            for (int i = 0; i < _delayed.Count; i++)
                if (_delayed[i].due <= now)
                {
                    _queue.Enqueue(_delayed[i].action);
                    _delayed.RemoveAt(i--);
                }
        }

        int NextDelay()
        {
            if (_delayed.Count == 0)
                return Timeout.Infinite;
            var first = DateTime.MaxValue;
            foreach (var d in _delayed)
                if (d.due < first)
                    first = d.due;
            return Math.Max(1, (int)Math.Ceiling((first - DateTime.UtcNow).TotalMilliseconds));
        }

        internal void Enqueue(Action action, long delayMillis)
        {
            lock (_gate)
            {
                if (delayMillis > 0)
                    _delayed.Add((DateTime.UtcNow.AddMilliseconds(delayMillis), action));
                else
                    _queue.Enqueue(action);
                Monitor.PulseAll(_gate);
            }
        }

        public void Quit()
        {
            lock (_gate) { _quit = true; Monitor.PulseAll(_gate); }
        }

        /// <summary>
        /// True when nothing is queued or running, no delayed work falls due within <paramref name="horizon"/>, and (if
        /// <paramref name="countAsyncVoid"/>) no async void method started on this thread is still pending.
        /// </summary>
        public bool IsIdle(TimeSpan horizon, bool countAsyncVoid = true)
        {
            lock (_gate)
            {
                if (_queue.Count > 0 || _running != 0 || (countAsyncVoid && _context?.Pending > 0))
                    return false;
                var limit = DateTime.UtcNow + horizon;
                foreach (var d in _delayed)
                    if (d.due <= limit)
                        return false;
                return true;
            }
        }

        /// <summary>
        /// Gives the looper's thread a new SynchronizationContext, as a new app process has: async void methods of the last
        /// process on this thread (say one awaiting a dialog that was never answered) no longer keep it busy.
        /// </summary>
        public void NewSynchronizationContext()
        {
            var context = new LooperSynchronizationContext(this);
            lock (_gate)
                _context = context;
            if (Thread.CurrentThread == Thread)
                SynchronizationContext.SetSynchronizationContext(context);
            else
                Enqueue(() => SynchronizationContext.SetSynchronizationContext(context), 0);
        }

        /// <summary>What keeps the looper busy: queued and running work, pending async void methods, delayed work by due time.</summary>
        public override string ToString()
        {
            lock (_gate)
                return $"queued {_queue.Count}, running {_running}, async void pending {_context?.Pending}, delayed [{string.Join(", ", _delayed.ConvertAll(d => $"{(d.due - DateTime.UtcNow).TotalMilliseconds:0} ms {d.action.Method.DeclaringType}.{d.action.Method.Name}"))}]";
        }

        sealed class LooperSynchronizationContext : SynchronizationContext
        {
            readonly Looper _looper;

            public int Pending;

            public LooperSynchronizationContext(Looper looper) { _looper = looper; }

            public override void Post(SendOrPostCallback d, object state) => _looper.Enqueue(() => d(state), 0);

            public override void Send(SendOrPostCallback d, object state)
            {
                if (MyLooper() == _looper) { d(state); return; }
                using (var done = new ManualResetEventSlim())
                {
                    Exception error = null;
                    _looper.Enqueue(() => { try { d(state); } catch (Exception e) { error = e; } finally { done.Set(); } }, 0);
                    done.Wait();
                    if (error != null)
                        throw error;
                }
            }

            public override void OperationStarted() => Interlocked.Increment(ref Pending);

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref Pending);
                lock (_looper._gate) Monitor.PulseAll(_looper._gate);
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public class Handler
    {
        public Handler(Looper looper) { Looper = looper; }

        public Looper Looper { get; }

        public bool Post(Action action)
        {
            Looper.Enqueue(action, 0);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            Looper.Enqueue(action, delayMillis);
            return true;
        }
    }
}

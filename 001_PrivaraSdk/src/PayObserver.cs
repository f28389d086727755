/*
 * Adapts an RxJava observer to a .NET IObserver<PayStatus>: each integer the Java stream emits
 * becomes a PayStatus, and wallet exceptions become PayStatusError. It keeps the upstream
 * subscription so that Dispose can cancel it, and it swaps in a shared sentinel that is already
 * disposed once the stream ends.
 */
using System.Threading;
using Android.Runtime;
using Privara.Android.Exception;
using Java.Lang;
using Object = Java.Lang.Object;
using ReactiveX;
using ReactiveX.Disposables;

namespace Privara.Sdk
{
    class PayObserver : Object, IObserver
    {
        private static readonly IDisposable Disposed = new PreDisposed();
        
        private readonly System.IObserver<PayStatus> _observer;
        private IDisposable                          _disposable;
        
        public PayObserver(System.IObserver<PayStatus> observer)
        {
            this._observer = observer;
        }

        public void OnComplete()
        {
            _observer.OnCompleted();

            _disposable = Disposed;
        }

        public void OnError(Throwable p0)
        {
            // Only PrivaraPayException is translated; any other Throwable reaches the observer
            // unchanged.
            if (p0 is PrivaraPayException e)
            {
                _observer.OnError(PayStatusErrorMapper.Map(e));
            }
            else
            {
                _observer.OnError(p0);
            }

            _disposable = Disposed;
        }

        public void OnNext(Object p0)
        {
            // An unknown status code makes PayMapper throw here, and the value never reaches the
            // observer.
            _observer.OnNext(PayMapper.Map(p0.JavaCast<Integer>().IntValue()));
        }

        public void OnSubscribe(IDisposable disposable)
        {
            // Stores only the first disposable; if one is already present, including the sentinel
            // after Dispose or termination, the new subscription is disposed at once.
            if (Interlocked.CompareExchange(ref _disposable, disposable, null) != null)
            {
                disposable.Dispose();
                _disposable = Disposed;
            }
        }

        public new void Dispose()
        {
            base.Dispose();
            
            _disposable?.Dispose();
            _disposable = Disposed;
        }
    }

    class PreDisposed : Object, IDisposable
    {
        public bool IsDisposed => true;

    }
}

/*
 * Bridges an RxJava completable to a .NET Task by completing the TaskCompletionSource it is given.
 */
using System.Threading.Tasks;
using Android.Runtime;
using Java.Lang;
using ReactiveX;
using ReactiveX.Disposables;

namespace Privara.Sdk
{
    class CompletionWrapper : Java.Lang.Object, ICompletableObserver
    {
        private readonly TaskCompletionSource<object> _source;
        
        public CompletionWrapper(TaskCompletionSource<object> source)
        {
            this._source = source;
        }

        public void OnComplete()
        {
            // A completable carries no value, so the task completes with null.
            _source.SetResult(null);
        }

        public void OnError(Throwable p0)
        {
            _source.SetException(p0);
        }

        /// <summary>
        /// The disposable is not kept, so this observer cannot cancel the upstream work.
        /// </summary>
        public void OnSubscribe(IDisposable d)
        {

        }
    }
}

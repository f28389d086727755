/*
 * Bridges an RxJava single to a .NET Task of one of the Android entity types. OnSuccess checks
 * both the requested type argument and the emitted object before completing, and any mismatch
 * completes the task with an exception instead of a result.
 */
using System.Threading.Tasks;
using Android.Runtime;
using Java.Lang;
using Privara.Android.Entity;
using ReactiveX;
using ReactiveX.Disposables;

namespace Privara.Sdk
{
    /// <summary>
    /// Completes a task from an RxJava single; only the listed entity types are accepted.
    /// </summary>
    class SingleCompletionWrapper<T> : Java.Lang.Object, ISingleObserver where T : IJavaObject
    {
        private readonly TaskCompletionSource<T> _source;

        public SingleCompletionWrapper(TaskCompletionSource<T> source)
        {
            this._source = source;
        }
        
        public void OnError(Throwable p0)
        {
            _source.SetException(p0);
        }

        /// <summary>
        /// The disposable is not kept, so the task cannot cancel the single.
        /// </summary>
        public void OnSubscribe(IDisposable p0)
        {

        }

        public void OnSuccess(Object p0)
        {
            // Types are compared exactly, so at most one branch can match a given T; with T as
            // IDipEntity, a result that is not an IDipEntity falls to the else branch.
            var type = typeof(T);
            
            if (type == typeof(IAccountSummaryEntity) &&
                p0 is IAccountSummaryEntity accountSummary)
            {
                _source.SetResult((T) accountSummary);
            }
            else if (type == typeof(IAccountDetailsEntity) &&
                     p0 is IAccountDetailsEntity accountDetails)
            {
                _source.SetResult((T) accountDetails);
            }
            else if (type == typeof(ITransactionsEntity) &&
                     p0 is ITransactionsEntity transactions)
            {
                _source.SetResult((T) transactions);
            }
            else if (type == typeof(IDipEntity) &&
                     p0 is IDipEntity dip)
            {
                _source.SetResult((T) dip);
            }
            else
            {
                // Exception resolves to Java.Lang.Exception here, because System is not imported.
                _source.SetException(new Exception($"Unknown type for Consumer: {type}"));
            }
        }
    }
}

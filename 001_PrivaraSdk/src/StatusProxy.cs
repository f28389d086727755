/*
 * Exposes a ReactiveX observable as a .NET IObservable<PayStatus>.
 */
using System;

namespace Privara.Sdk
{
    class StatusProxy : IObservable<PayStatus>
    {
        private readonly ReactiveX.Observable _observable;
        
        public StatusProxy(ReactiveX.Observable observable)
        {
            this._observable = observable;
        }

        /// <summary>
        /// Each call subscribes a new PayObserver upstream and returns it, so disposing the result
        /// ends only that subscription.
        /// </summary>
        public IDisposable Subscribe(System.IObserver<PayStatus> observer)
        {
            var result = new PayObserver(observer);
            
            _observable.Subscribe(result);
            
            return result;
        }
    }
}

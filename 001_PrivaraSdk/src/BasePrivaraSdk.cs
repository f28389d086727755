/*
 * Defines the platform-neutral SDK surface that Privara.Instance hands out: session handling,
 * account and transaction queries, card activation and wallet provisioning. Queries and actions
 * return Tasks, while wallet status is pushed through IObservable<PayStatus> streams that a caller
 * subscribes to.
 */
using System;
using System.Threading.Tasks;

namespace Privara.Sdk
{
    public abstract class BasePrivaraSdk
    {
        /// <summary>
        /// Read-only; the platform implementation reads them from the native library.
        /// </summary>
        public abstract string Identifier { get; }
        public abstract string Version { get; }
        public abstract int ApiVersion { get; }
        public abstract bool IsLoggedIn { get; }
        public abstract Task SetAuthenticationToken(string token); //Should return task to forward calls
        public abstract Task Logout();
        public abstract Task<IAccountSummary> GetAccountSummary(ICard card);
        public abstract Task<IAccountDetails> GetAccountDetails(ICard card, bool withClient, bool withFreeText);
        /// <summary>
        /// includeDiscount is optional and is false when the caller leaves it out.
        /// </summary>
        public abstract Task<ITransactions> GetTransactions(ICard card, int offset, int limit, DateTime startDate, DateTime endDate, bool includeDiscount = false);
        public abstract Task Activate(ICard card, string activationCode);
        public abstract Task ActivatePlastic(ICard card, string activationCode);
        public abstract Task Deactivate(ICard card, DeactivationReasonCode reasonCode);
        /// <summary>
        /// Returns void, unlike the other card operations, so the caller gets no completion or
        /// error signal from it.
        /// </summary>
        public abstract void ShowCardNotPresentDetails(ICard card, ICardDisplay display);
        public abstract Task ShowUpdatePin(ICard card, IDisplay display);
        /// <summary>
        /// Returns a stream rather than a Task, so a subscriber can receive several PayStatus
        /// values over time until the stream completes or fails.
        /// </summary>
        public abstract IObservable<PayStatus> GetWalletStatus(ICard card, PayProvider provider);
        public abstract IObservable<PayStatus> ResolveWalletError(ICard card, PayProvider provider, int resolution);
        public abstract Task AddCardToWallet(ICard card, PayProvider provider, string displayName);
        public abstract Task ResumeAddToWallet(ICard card, PayProvider provider, string displayName);
        public abstract Task PresentCardForPayment(ICard card, PayProvider provider);
        public abstract Task<ICardNotPresentDetails> GetCardNotPresentDetails(ICard card);
    }
}

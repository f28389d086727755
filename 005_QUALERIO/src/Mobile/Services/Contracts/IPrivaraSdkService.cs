/*
 * Declares asynchronous calls over the imported SDK types: setting an auth token with a username,
 * reading account details, activating cards and adding them to a wallet.
 */
using System;
using System.Threading.Tasks;
using Privara.Sdk;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Services.Contracts
{
    public interface IPrivaraSdkService
    {
        Task<bool> SetAuthToken(string authToken, string username);
        Task<IAccountDetails> GetAccountDetails(ICard card);
        Task ActivateCard(string eaid, string activationCode);
        Task Init();
        Task AddCardToWallet(ICard card, PayProvider provider, string displayName);
        /// <summary>
        /// Status comes back through the passed IObserver&lt;PayStatus&gt;, since the returned Task
        /// carries no value.
        /// </summary>
        Task GetWalletStatus(ICard card, PayProvider provider,  IObserver<PayStatus> payObserver);
    }
}

using System;
using System.Threading.Tasks;
using Privara.Sdk;
using QUALERIO.Mobile.Services.Contracts;

namespace QUALERIO.Mobile.Droid.Services
{
    /// <summary>
    /// The card SDK for the shared code: Privara.Instance (001), which the start initialises with the activity
    /// (PrivaraSdkImpl.Init in InitialiastionCommon).
    /// </summary>
    public class PrivaraSdkService : IPrivaraSdkService
    {
        static BasePrivaraSdk Sdk => Privara.Sdk.Privara.Instance;

        /// <summary>Builds the SDK's instance (it fails here when the start has not initialised it).</summary>
        public Task Init() => Task.FromResult(Sdk);

        /// <summary>Signs the SDK in with the back end's card token; false when there is no token.</summary>
        public async Task<bool> SetAuthToken(string authToken, string username)
        {
            if (string.IsNullOrEmpty(authToken))
                return false;
            await Sdk.SetAuthenticationToken(authToken);
            return Sdk.IsLoggedIn;
        }

        public Task<IAccountDetails> GetAccountDetails(ICard card) => Sdk.GetAccountDetails(card, true, true);

        /// <summary>Activates the plastic card of the account with the code that came with it.</summary>
        public Task ActivateCard(string eaid, string activationCode) => Sdk.ActivatePlastic(new CardModel { ExternalAccountId = eaid }, activationCode);

        public Task AddCardToWallet(ICard card, PayProvider provider, string displayName) => Sdk.AddCardToWallet(card, provider, displayName);

        public Task GetWalletStatus(ICard card, PayProvider provider, IObserver<PayStatus> payObserver)
        {
            Sdk.GetWalletStatus(card, provider).Subscribe(payObserver);
            return Task.CompletedTask;
        }
    }
}

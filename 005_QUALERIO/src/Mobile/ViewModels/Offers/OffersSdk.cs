using MoXamarinSdk;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.ViewModels.Offers
{
    /// <summary>The merchant-offers SDK for the signed-in user: the selected employer is its client, the session's token its sign-in.</summary>
    static class OffersSdk
    {
        public static MoSdk Create(App app)
        {
            var sdk = new MoSdk(Environment.Prod, SecureSettings.OcpApimSubscriptionKey, EmployeeExtensions.GetSelectedEmployer().ID);
            sdk.SetAuthenticationToken(app.User.Account?.TokenResult?.EncryptedToken);
            return sdk;
        }
    }
}

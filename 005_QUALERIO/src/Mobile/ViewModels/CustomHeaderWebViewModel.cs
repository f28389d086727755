using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Services.Auth;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>The in-app web page of the B2C sign-in: the authorise address, and the redirect back to the app.</summary>
    public class CustomHeaderWebViewModel : BaseViewModel
    {
        public string Source { get; set; }

        public string CustomHeaderValue { get; set; }

        public override void Init()
        {
            base.Init();
            Title = Resources.AppText.SecureLogin.LoginText;
            Source = IdentityService.RequestUrl;
            CustomHeaderValue = SecureSettings.OcpApimSubscriptionKey;
        }

        /// <summary>True (the page stops) when the address is the tenant's redirect back to the app.</summary>
        public bool Navigating(string url) => IdentityService.Redirected(url);

        /// <summary>The page is gone: a sign-in still waiting on it is cancelled.</summary>
        public void Left() => IdentityService.Cancelled();
    }
}

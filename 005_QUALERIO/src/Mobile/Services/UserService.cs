using System;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Services
{
    /// <summary>
    /// The user's calls to the back end's SecurityService (SOAP): the SMS code sent to the user's mobile and its check,
    /// and a new token for the session when a call was refused as unauthorised.
    /// </summary>
    public class UserService
    {
        public event EventHandler<SendSmsCompletedEventArgs> SendSmsCompletedEvent;

        public event EventHandler<ValidateSmsCompletedEventArgs> ValidateSmsCompletedEvent;

        static App App => Application.Current as App;

        static SecurityServiceClient Client() => new SecurityServiceClient(ApiConfig.Binding("SecurityService"), ApiConfig.Endpoint("SecurityService"));

        public void SendSms(DeviceContext context, string accountId)
        {
            var client = Client();
            client.SendSmsCompleted += (s, e) => SendSmsCompletedEvent?.Invoke(this, e);
            client.SendSmsAsync(context, App?.BrandType ?? BrandType.NotSet, accountId);
        }

        public void ValidateSms(DeviceContext context, string accountId, string mobileNo, string authCode)
        {
            var client = Client();
            client.ValidateSmsCompleted += (s, e) => ValidateSmsCompletedEvent?.Invoke(this, e);
            client.ValidateSmsAsync(context, accountId, mobileNo, authCode);
        }

        /// <summary>
        /// Asks for a new token for the session's account, keeps it, then calls retry with false (so that a second
        /// refusal is reported, not retried). Without a new token the session has ended: the user goes back to sign in.
        /// </summary>
        public static void ReTryAuthenticate(Action<bool> retry)
        {
            var app = App;
            var account = app?.User?.Account;
            if (account?.TokenResult == null)
            {
                Device.BeginInvokeOnMainThread(() => app?.ReplaceMainPage(app.Page.GetLoginPage(true)));
                return;
            }
            var client = Client();
            client.RefreshTokenCompleted += (s, e) =>
            {
                if (e.Error == null && e.Result?.Status == true)
                {
                    account.TokenResult = e.Result;
                    retry(false);
                }
                else
                {
                    app.LogError(e.Error?.Message ?? e.Result?.Message, "ReTryAuthenticate");
                    Device.BeginInvokeOnMainThread(() => app.ReplaceMainPage(app.Page.GetLoginPage(true)));
                }
            };
            client.RefreshTokenAsync(app.DeviceContext, account.TokenResult.EncryptedToken);
        }
    }
}

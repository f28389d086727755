using System;
using System.Threading.Tasks;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Services
{
    /// <summary>
    /// The account's calls to the SOAP SecurityService, over the app's own proxy (SecurityServiceReference): signing
    /// in with a user ID and password or with the PIN, SMS codes, and a new token when a call was refused as unauthorised.
    /// </summary>
    public class UserService
    {
        const string ServiceName = "SecurityService";

        static App App => Application.Current as App;

        public event EventHandler<DigitalWallet.Services.Mobile.SendSmsCompletedEventArgs> SendSmsCompletedEvent;

        public event EventHandler<DigitalWallet.Services.Mobile.ValidateSmsCompletedEventArgs> ValidateSmsCompletedEvent;

        public static SecurityServiceClient CreateClient()
            => new SecurityServiceClient(ApiConfig.Binding(ServiceName), ApiConfig.Endpoint(ServiceName));

        static SecurityService Channel() => ApiConfig.CreateChannel<SecurityService>(ServiceName);

        public void SendSms(DeviceContext context, string accountId)
        {
            var client = CreateClient();
            client.SendSmsCompleted += (s, e) => SendSmsCompletedEvent?.Invoke(this,
                new DigitalWallet.Services.Mobile.SendSmsCompletedEventArgs(new object[] { e.Error == null ? e.Result : null }, e.Error, e.Cancelled, e.UserState));
            client.SendSmsAsync(context, App.BrandType, accountId);
        }

        public void ValidateSms(DeviceContext context, string accountId, string mobileNo, string authCode)
        {
            var client = CreateClient();
            client.ValidateSmsCompleted += (s, e) => ValidateSmsCompletedEvent?.Invoke(this,
                new DigitalWallet.Services.Mobile.ValidateSmsCompletedEventArgs(new object[] { e.Error == null ? e.Result : null }, e.Error, e.Cancelled, e.UserState));
            client.ValidateSmsAsync(context, accountId, mobileNo, authCode);
        }

        /// <summary>Signs in with a user ID and password, on this device (its AccountDeviceID).</summary>
        public static Task<AuthenticateResult> AuthenticateUser(string userId, string password)
        {
            var service = Channel();
            return Task.Factory.FromAsync(
                (callback, state) => service.BeginAuthenticateUser(App.DeviceContext, App.BrandType, App.User.AccountDeviceID, userId, password, true, callback, state),
                service.EndAuthenticateUser, null);
        }

        /// <summary>Signs in with the PIN set for the account this device is registered to.</summary>
        public static Task<AuthenticateResult> Authenticate(string pin)
        {
            var service = Channel();
            return Task.Factory.FromAsync(
                (callback, state) => service.BeginAuthenticate(App.DeviceContext, App.BrandType, App.User.AccountDeviceID, pin, true, callback, state),
                service.EndAuthenticate, null);
        }

        /// <summary>
        /// After a call was refused as unauthorised: gets a new token for the signed-in account, then runs the call again
        /// with retry false, so that a second refusal is reported instead of retried.
        /// </summary>
        public static async void ReTryAuthenticate(Action<bool> retry)
        {
            try
            {
                var account = App.User.Account;
                var service = Channel();
                var token = await Task.Factory.FromAsync(
                    (callback, state) => service.BeginRefreshToken(App.DeviceContext, account?.TokenResult?.EncryptedToken, callback, state),
                    service.EndRefreshToken, null);
                if (token?.Status == true && account != null)
                    account.TokenResult = token;
            }
            catch (Exception ex)
            {
                App.LogError(ex, "ReTryAuthenticate");
            }
            Device.BeginInvokeOnMainThread(() => retry(false));
        }
    }
}

namespace DigitalWallet.Services.Mobile
{
    /// <summary>SendSms's result as the user service hands it on (the proxy's own event arguments).</summary>
    public class SendSmsCompletedEventArgs : QUALERIO.Mobile.SecurityServiceReference.SendSmsCompletedEventArgs
    {
        public SendSmsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }

    public class ValidateSmsCompletedEventArgs : QUALERIO.Mobile.SecurityServiceReference.ValidateSmsCompletedEventArgs
    {
        public ValidateSmsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState)
            : base(results, exception, cancelled, userState)
        {
        }
    }
}

using System;
using System.Threading.Tasks;
using Fusillade;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Security;
using QUALERIO.Mobile.DTOs.Security;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Services
{
    /// <summary>
    /// The account's calls to the SOAP SecurityService, over the app's own proxy (SecurityServiceReference): signing
    /// in with a user ID and password or with the PIN, SMS codes, and a new token when a call was refused as unauthorised;
    /// and its REST calls (Security): signing in with a B2C token, and whether the account has moved to B2C.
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

        static readonly ApiService<ISecurityServiceApi> SecurityApi = new ApiService<ISecurityServiceApi>();

        /// <summary>Signs in the B2C user whose access token the sign-in service gave, on this device.</summary>
        public static async Task<AuthenticateResult> AuthenticateWithAzure(string accessToken)
        {
            var response = await SecurityApi.GetApi(Priority.UserInitiated).AuthenticateWithAzure(new AuthenticateWithAzureRequest
            {
                Context = App.DeviceContext, BrandID = App.BrandType, AccountDeviceID = App.User.AccountDeviceID,
                AccessToken = accessToken, DoLogin = true
            });
            if (response.StatusCode == System.Net.HttpStatusCode.Unauthorized)
                return new AuthenticateResult { Result = AuthenticationOutcome.NotAuthorised };
            response.EnsureSuccessStatusCode();
            return await response.GetResult<AuthenticateResult>();
        }

        /// <summary>Whether the user (a user ID or a B2C email) has moved to B2C sign-in.</summary>
        public static async Task<MigrationStatus> GetMigrationStatus(string userId)
        {
            var response = await SecurityApi.GetApi(Priority.UserInitiated).GetMigrationStatus(new MigrationStatusRequest { UserID = userId });
            response.EnsureSuccessStatusCode();
            return await response.GetResult<MigrationStatus>();
        }

        /// <summary>Changes the signed-in account's PIN; false when the current PIN is not the account's.</summary>
        public static Task<bool> ChangePin(string currentPin, string newPin)
        {
            var service = Channel();
            return Task.Factory.FromAsync(
                (callback, state) => service.BeginChangePIN(App.User.Account, currentPin, newPin, callback, state),
                service.EndChangePIN, null);
        }

        /// <summary>Sets a new PIN for the signed-in account with its password; false when the password is not the account's.</summary>
        public static Task<bool> ResetPin(string password, string newPin)
        {
            var service = Channel();
            return Task.Factory.FromAsync(
                (callback, state) => service.BeginResetPIN(App.User.Account, password, newPin, callback, state),
                service.EndResetPIN, null);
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

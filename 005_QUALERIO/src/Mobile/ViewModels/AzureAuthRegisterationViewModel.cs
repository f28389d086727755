using System;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.Services;
using QUALERIO.Mobile.Services.Contracts.Auth;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// B2C sign-in and registration: the tenant's page (IIdentityService) gives the tokens, the back end signs the user
    /// in with the access token (AuthenticateWithAzure), and set-up (a PIN) follows.
    /// </summary>
    public class AzureAuthRegisterationViewModel : BaseViewModel
    {
        ICommand _loginCommand, _registerCommand, _migrateCommand;

        public ICommand LoginCommand => _loginCommand ?? (_loginCommand = new Command(() => SignIn(false).RunForget()));

        public ICommand RegisterCommand => _registerCommand ?? (_registerCommand = new Command(() => SignIn(true).RunForget()));

        public ICommand MigrateCommand => _migrateCommand ?? (_migrateCommand = new Command(() => App.PushPage(AppPage.MIGRATION)));

        public override void Init()
        {
            base.Init();
            Title = SecureLogin.LoginText;
            AnimationFile = "glow_loading.json";
            // The start page's Register asks for the sign-up flow straight away.
            if (SecureSettings.UseSignUpUrlForAzure)
            {
                SecureSettings.UseSignUpUrlForAzure = false;
                Device.BeginInvokeOnMainThread(() => RegisterCommand.Execute(null));
            }
        }

        async Task SignIn(bool register)
        {
            if (IsBusy)
                return;
            IsBusy = true;
            HasError = false;
            StatusMessage = "";
            try
            {
                var identity = DependencyService.Get<IIdentityService>();
                var response = await identity.GetTokenAsync(register);
                if (response == GetTokenResponseEnum.RequestRegistration)
                    response = await identity.GetTokenAsync(true);
                else if (response == GetTokenResponseEnum.PasswordResetRequest)
                    response = await identity.ResetPassword() ? GetTokenResponseEnum.Authenticated : GetTokenResponseEnum.Cancelled;
                if (response != GetTokenResponseEnum.Authenticated)
                {
                    ShowError(SecureLogin.ErrorText, "error.json");
                    return;
                }
                var result = await UserService.AuthenticateWithAzure(SecureSettings.UserAccessToken);
                if (result.Result != AuthenticationOutcome.OK)
                {
                    // A refused account keeps no token (a stored one would lead the start to set-up).
                    await identity.Logout();
                    SignInFailed(result.Result);
                    return;
                }
                App.SignIn(result, null);
                SetNotBusy();
                App.PushPage(AppPage.SETUP);
            }
            catch (Exception ex)
            {
                App.LogError(ex, "B2C sign-in");
                ShowError(SecureLogin.ErrorText, "error.json");
            }
        }

        /// <summary>The back end refused the account: the auth error page says why.</summary>
        void SignInFailed(AuthenticationOutcome outcome)
        {
            SetNotBusy();
            App.CurrentAuthenticationResult = (Enums.AuthenticationResult)(int)outcome;
            App.PushPage(AppPage.AUTH_ERROR_PAGE);
        }
    }
}

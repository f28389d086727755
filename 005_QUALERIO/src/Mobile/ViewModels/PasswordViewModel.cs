using System;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.DTOs.Security;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Services;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using PasswordText = QUALERIO.Mobile.Resources.AppText.Password;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// Signing in with a user ID and password (AuthenticateUser). An account that has moved to B2C is sent to the email
    /// sign-in instead; one that has not yet moved goes on to the migration after signing in.
    /// </summary>
    public class PasswordViewModel : BaseViewModel
    {
        ICommand _loginCommand;

        public string UserId { get; set; }

        public string Password { get; set; }

        public string ErrorMessage { get; set; }

        public bool IsLoggingIn { get; set; }

        public bool IsDropdownButtonClicked { get; set; }

        public ICommand LoginCommand => _loginCommand ?? (_loginCommand = new Command(() => Login().RunForget()));

        public override void Init()
        {
            base.Init();
            Title = PasswordText.SignInTitleText;
            UserId = SecureSettings.UserId;
        }

        async Task Login()
        {
            if (IsLoggingIn)
                return;
            var userId = UserId?.Trim();
            if (string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(Password))
            {
                Fail(string.IsNullOrEmpty(userId) ? PasswordText.UserIDRequiredText : PasswordText.PasswordRequiredText);
                return;
            }
            IsLoggingIn = IsBusy = true;
            HasError = false;
            try
            {
                var status = await UserService.GetMigrationStatus(userId);
                if (status == MigrationStatus.Migrated)
                {
                    // The email sign-in that follows is for this user.
                    SecureSettings.LoginHint = userId;
                    Done();
                    App.PushPage(AppPage.EMAIL_LOGIN_NOTIFICATION);
                    return;
                }
                var result = await UserService.AuthenticateUser(userId, Password);
                if (result.Result != AuthenticationOutcome.OK)
                {
                    Fail(AccountSignIn.ErrorText(result.Result));
                    return;
                }
                SignedIn(App, result, Password, null, status);
                Done();
            }
            catch (Exception ex)
            {
                App.LogError(ex, "Password sign-in");
                Fail(Resources.AppText.ErrorPage.Error53Generic);
            }
        }

        /// <summary>
        /// After a user ID and password sign-in: the account is saved and signed in; it leaves B2C's tokens behind, and
        /// goes on to the migration if it has not moved to B2C, else to set-up.
        /// </summary>
        internal static void SignedIn(App app, AuthenticateResult result, string password, string nickname, MigrationStatus status)
        {
            SecureSettings.UserAccessToken = "";
            SecureSettings.UserRefreshToken = "";
            SecureSettings.ValidatedAccessToken = null;
            SecureSettings.IsAzureADB2CUser = false;
            app.SignIn(result, password, nickname);
            app.PushPage(status == MigrationStatus.NonMigrated ? AppPage.MIGRATION : AppPage.SETUP);
        }

        void Fail(string message)
        {
            Done();
            ErrorMessage = message;
            HasError = true;
        }

        void Done() => IsLoggingIn = IsBusy = false;
    }

    /// <summary>What a sign-in's outcome tells the user.</summary>
    public static class AccountSignIn
    {
        public static string ErrorText(AuthenticationOutcome outcome)
        {
            switch (outcome)
            {
                case AuthenticationOutcome.InvalidCredentials:
                    return PasswordText.ErrorSubText;
                case AuthenticationOutcome.Suspended:
                    return Resources.AppText.ErrorPage.AccountSuspended;
                case AuthenticationOutcome.Disabled:
                    return Resources.AppText.ErrorPage.Error51Disabled;
                case AuthenticationOutcome.IncorrectBrand:
                    return Resources.AppText.ErrorPage.Error54IncorrectBrand;
                case AuthenticationOutcome.NoAccount:
                    return Resources.AppText.ErrorPage.Error56NoAccount;
                default:
                    return Resources.AppText.ErrorPage.Error53Generic;
            }
        }
    }
}

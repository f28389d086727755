/*
 * Drives the sign-in page. Init reads the current journey and the saved accounts to choose the
 * layout and texts. Login first asks whether the user has migrated, and sends a migrated user to
 * the email sign-in notice. Otherwise it authenticates with the password. In the PIN-reset journey
 * it signs in and opens the new-PIN page; otherwise the result goes to PasswordViewModel.SignedIn.
 * AddAccount, SelectAccount and BackToSelectAccount switch between the saved-account list and the
 * user ID form through App.UserSelected.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.DTOs.Security;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources.AppText;
using QUALERIO.Mobile.Services;
using QUALERIO.Mobile.Services.Contracts.Auth;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using PasswordText = QUALERIO.Mobile.Resources.AppText.Password;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// Signing in with a user ID and password (with a nickname for the saved account), or choosing among the accounts
    /// saved on this device; in the PIN-reset journey, the password confirms the account before a new PIN is chosen.
    /// </summary>
    public class RegisterAccountViewModel : BaseViewModel
    {
        /// <summary>
        /// One saved account as the list shows it. Init always leaves AccountMessage empty.
        /// </summary>
        public class RegisteredAccount
        {
            public string Nickname { get; set; }
            public string UserId { get; set; }
            public string AccountMessage { get; set; }
        }

        ICommand _loginCommand, _registerCommand, _cancelCommand, _forgotIdCommand, _forgotPasswordCommand, _privacyPolicyCommand, _termsCommand;

        public bool IsLoggingIn { get; set; }

        public bool IsResetPin { get; set; }

        public bool MultipleAccountsEnabled { get; set; }

        public bool SelectAccountEnabled { get; set; }

        public bool AllowAddAccount { get; set; }

        public bool AllowSelectMSS => AppSettings.AllowUserToSelectMSS;

        public string SelectedMSSInstance => AppSettings.MSSInstance;

        public string TitleMessage { get; set; }

        public string AccountNickname { get; set; }

        public string UserId { get; set; }

        public string Password { get; set; }

        public string ErrorMessage { get; set; }

        public string LoginText { get; set; }

        /// <summary>
        /// The user ID must contain a non-space character, but a password is only checked for being
        /// non-empty. IsLoggingIn blocks a second login while one runs.
        /// </summary>
        public bool CanLogin => !IsLoggingIn && !string.IsNullOrWhiteSpace(UserId) && !string.IsNullOrEmpty(Password);

        public List<RegisteredAccount> RegisteredAccounts { get; set; }

        public ICommand LoginCommand => _loginCommand ?? (_loginCommand = new Command(() => Login().RunForget()));

        public ICommand RegisterCommand => _registerCommand ?? (_registerCommand = new Command(() => App.PushPage(AppPage.AUTH_REGISTRATION)));

        public ICommand CancelCommand => _cancelCommand ?? (_cancelCommand = new Command(() => App.PopPage()));

        /// <summary>
        /// Shows help text in the error area instead of opening a page.
        /// </summary>
        public ICommand ForgotIdCommand => _forgotIdCommand ?? (_forgotIdCommand = new Command(() => ErrorMessage = SecureLogin.FindUserIdText));

        public ICommand ForgotPasswordCommand => _forgotPasswordCommand ?? (_forgotPasswordCommand = new Command(() => ResetPassword().RunForget()));

        public ICommand PrivacyPolicyCommand => _privacyPolicyCommand ?? (_privacyPolicyCommand = new Command(() => App.PushPage(AppPage.INFORMATION)));

        public ICommand TermsCommand => _termsCommand ?? (_termsCommand = new Command(() => App.PushPage(AppPage.INFORMATION)));

        public override void Init()
        {
            base.Init();
            var journey = App.Page.CurrentJourney;
            IsResetPin = journey == AuthenticationJourney.pinReset;
            Title = TitleMessage = IsResetPin ? ResetPin.TitleText : SecureLogin.LoginText;
            LoginText = IsResetPin ? ResetPin.ButtonText : PasswordText.ProceedButtonText;
            // The multi-account layout never shows during a PIN reset. Otherwise it shows once any
            // account is saved, or when the setting forces it.
            MultipleAccountsEnabled = !IsResetPin && (App.SavedUsers.Count > 0 || AppSettings.ForceEnableMultiUser);
            // Adding is allowed while fewer than MultipleUserAccounts.MaxAccounts are saved,
            // unless the limit is bypassed.
            AllowAddAccount = AppSettings.BypassMaxUserLimit || App.SavedUsers.Count < MultipleUserAccounts.MaxAccounts;
            // Accounts are listed in order of user ID, the dictionary key.
            RegisteredAccounts = App.SavedUsers.OrderBy(u => u.Key)
                .Select(u => new RegisteredAccount { Nickname = u.Value.AccountNickname, UserId = u.Key, AccountMessage = "" }).ToList();
            // The saved-account list shows only in the SelectAccount journey, when AddUser isn't
            // chosen and at least one account exists.
            SelectAccountEnabled = journey == AuthenticationJourney.SelectAccount && App.UserSelected != Constants.AddUser && RegisteredAccounts.Count > 0;
            if (IsResetPin)
                UserId = SecureSettings.UserId;
        }

        /// <summary>Another account is to be added: the user ID and password layout shows.</summary>
        public void AddAccount()
        {
            // The AddUser marker keeps the saved-account list hidden when Init runs again for this
            // journey.
            App.UserSelected = Constants.AddUser;
            SelectAccountEnabled = false;
        }

        /// <summary>A saved account is chosen: it signs in with the PIN when this device has one, else with its password.</summary>
        public void SelectAccount(RegisteredAccount account)
        {
            App.SelectUser(account.UserId);
            App.PushPage(SecureSettings.HasPin ? AppPage.PIN_LOGIN : AppPage.PASSWORD);
        }

        public void BackToSelectAccount()
        {
            // With no saved accounts there is no list to go back to.
            if (App.SavedUsers.Count == 0)
                return;
            App.UserSelected = null;
            SelectAccountEnabled = true;
        }

        async Task Login()
        {
            if (!CanLogin)
                return;
            IsLoggingIn = IsBusy = true;
            ErrorMessage = "";
            // The user ID is trimmed for every call, while the password is sent exactly as typed.
            var userId = UserId.Trim();
            try
            {
                // A PIN reset skips the lookup by treating the user as Migrated. The check below
                // excludes the reset journey, so that value only feeds the skip.
                var status = IsResetPin ? MigrationStatus.Migrated : await UserService.GetMigrationStatus(userId);
                if (!IsResetPin && status == MigrationStatus.Migrated)
                {
                    // The trimmed ID is kept as a hint for the email sign-in page.
                    SecureSettings.LoginHint = userId;
                    IsLoggingIn = IsBusy = false;
                    App.PushPage(AppPage.EMAIL_LOGIN_NOTIFICATION);
                    return;
                }
                var result = await UserService.AuthenticateUser(userId, Password);
                // The busy flags are cleared before any error or navigation, so the form can be
                // used again.
                IsLoggingIn = IsBusy = false;
                if (result.Result != AuthenticationOutcome.OK)
                {
                    ErrorMessage = AccountSignIn.ErrorText(result.Result);
                    return;
                }
                if (IsResetPin)
                {
                    // The session is set up before the new-PIN page opens.
                    App.SignIn(result, Password);
                    App.PushPage(AppPage.NEW_PIN);
                    return;
                }
                // The migration status goes on with the result, so SignedIn can act on it.
                PasswordViewModel.SignedIn(App, result, Password, AccountNickname, status);
            }
            catch (Exception ex)
            {
                IsLoggingIn = IsBusy = false;
                App.LogError(ex, "Account sign-in");
                // Any exception shows the generic error text after being logged.
                ErrorMessage = ErrorPage.Error53Generic;
            }
        }

        async Task ResetPassword()
        {
            // A message shows only when the reset reports success; failure leaves the page
            // unchanged.
            if (await DependencyService.Get<IIdentityService>().ResetPassword())
                ErrorMessage = SecureLogin.ResetPasswordSuccessText;
        }
    }
}

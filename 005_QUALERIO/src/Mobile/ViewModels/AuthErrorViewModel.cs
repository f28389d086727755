/*
 * When Init runs, turns the stored App.CurrentAuthenticationResult into the error page's title and
 * message. It also offers a command that clears that result and reloads the start page. The
 * message is read once, in Init, so a result changed while the page is open is not shown until
 * Init runs again.
 */
using System.Windows.Input;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.Resources.AppText;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>Why the sign-in was refused (App.CurrentAuthenticationResult), and the way back to the login.</summary>
    public class AuthErrorViewModel : BaseViewModel
    {
        /// <summary>
        /// Created on first use and then reused, so the bound button always gets the same command.
        /// </summary>
        ICommand _backToLoginCommand;

        public string ErrorText { get; private set; }

        /// <summary>Without the B2C service there is no login to go back to.</summary>
        public bool ShowBackToLogin => App.CurrentAuthenticationResult != AuthenticationResult.NoAzureADB2CService;

        public ICommand BackToLoginCommand => _backToLoginCommand ?? (_backToLoginCommand = new Command(() =>
        {
            // Cleared before LoadStartPage, so the stored result no longer names this refusal once
            // the start page loads.
            App.CurrentAuthenticationResult = AuthenticationResult.NotSet;
            App.LoadStartPage();
        }));

        public override void Init()
        {
            base.Init();
            Title = SecureLogin.ErrorText;
            ErrorText = Text(App.CurrentAuthenticationResult);
        }

        static string Text(AuthenticationResult result)
        {
            switch (result)
            {
                case AuthenticationResult.Suspended:
                    return ErrorPage.AccountSuspended;
                case AuthenticationResult.Disabled:
                    return ErrorPage.Error51Disabled;
                case AuthenticationResult.Inactive:
                    return ErrorPage.Error52Inactive;
                case AuthenticationResult.IncorrectBrand:
                    return ErrorPage.Error54IncorrectBrand;
                case AuthenticationResult.NotSet:
                    return ErrorPage.Error55NotSet;
                // These three results share the no-account message.
                case AuthenticationResult.NoAccount:
                case AuthenticationResult.NotRegisteredApp:
                case AuthenticationResult.NotRegisteredAccount:
                    return ErrorPage.Error56NoAccount;
                case AuthenticationResult.InvalidCredentials:
                    return ErrorPage.Error57AccountIncorrect;
                case AuthenticationResult.NotAuthorised:
                    return ErrorPage.Error21NotAuthorised;
                case AuthenticationResult.NoAzureADB2CService:
                    return ErrorPage.ErrorNoADB2C;
                // Any value not listed above, including one added to the enum later, gets the
                // generic message.
                default:
                    return ErrorPage.Error53Generic;
            }
        }
    }
}

/*
 * Offers login, which pushes the login page, and registration, which first sets the sign-up flag
 * and then opens the B2C registration page.
 */
using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>The start page: log in (the login page) or register (B2C sign-up).</summary>
    public class StartViewModel : BaseViewModel
    {
        ICommand _loginCommand, _registerCommand;

        public ICommand LoginCommand => _loginCommand ?? (_loginCommand = new Command(() => App.PushPage(AppPage.LOGIN)));

        public ICommand RegisterCommand => _registerCommand ?? (_registerCommand = new Command(() =>
        {
            // The flag is set before the registration page is pushed.
            SecureSettings.UseSignUpUrlForAzure = true;
            App.PushPage(AppPage.AUTH_REGISTRATION);
        }));

        public override void Init()
        {
            base.Init();
            Title = Resources.AppText.Start.LoginButtonText;
        }
    }
}

using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources.AppText;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The login page of a new install: the user gives a user ID or an email address. A classic user ID goes on to the
    /// password page; an email address goes on to the B2C sign-in with it as the login hint.
    /// </summary>
    public class LoginViewModel : BaseViewModel
    {
        ICommand _proceedCommand;

        public string UserIdOrEmail { get; set; }

        public string ErrorMessage { get; set; }

        public bool IsLoggingIn { get; set; }

        public bool IsDropdownButtonClicked { get; set; }

        public override void Init()
        {
            base.Init();
            Title = SecureLogin.LoginText;
        }

        public ICommand ProceedCommand => _proceedCommand ?? (_proceedCommand = new Command(Proceed));

        void Proceed()
        {
            var entry = UserIdOrEmail?.Trim();
            if (string.IsNullOrEmpty(entry))
            {
                ErrorMessage = SecureLogin.DescriptionText;
                HasError = true;
                return;
            }
            HasError = false;
            if (entry.IsClassicUserId())
            {
                SecureSettings.UserId = entry;
                App.PushPage(AppPage.PASSWORD);
            }
            else
            {
                SecureSettings.LoginHint = entry;
                App.PushPage(AppPage.AUTH_REGISTRATION);
            }
        }
    }
}

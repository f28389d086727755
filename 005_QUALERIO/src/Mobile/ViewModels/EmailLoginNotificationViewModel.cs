using System.Windows.Input;
using QUALERIO.Mobile.Helpers;
using Xamarin.Forms;
using Notification = QUALERIO.Mobile.Resources.AppText.EmailLoginNotification;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>The account signs in with its email now (it has moved to B2C), or its B2C session ended: sign in again.</summary>
    public class EmailLoginNotificationViewModel : BaseViewModel
    {
        ICommand _loginCommand;

        public string TitleText { get; set; }

        public string DescriptionText { get; set; }

        public ICommand LoginCommand => _loginCommand ?? (_loginCommand = new Command(() => App.PushPage(AppPage.AUTH_REGISTRATION)));

        public override void Init()
        {
            base.Init();
            var refreshFailed = SecureSettings.TokenRefreshAttemptFailed;
            Title = TitleText = refreshFailed ? Notification.TokenRefreshTitleText : Notification.TitleText;
            DescriptionText = refreshFailed ? Notification.TokenRefreshDescription : Notification.DescriptionText;
        }
    }
}

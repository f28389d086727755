using System;
using AndroidHost;
using QUALERIO.Mobile;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Tests.Backend;
using Xamarin.Forms;

namespace QUALERIO.Tests.Settings
{
    /// <summary>
    /// The app signed in as History.SignedIn signs it in, then kept as its legacy login keeps it (the session, the saved
    /// account and the home page), with a page of the home's menu shown as MainPage.ShowPage shows it.
    /// </summary>
    public sealed class SignedInPhone : IDisposable
    {
        public static readonly TimeSpan Wait = History.SignedIn.Wait;

        readonly History.SignedIn _signedIn;

        public AndroidDevice Device => _signedIn.Device;

        public App App => _signedIn.App;

        public SignedInPhone(BackendFixture backend, string userId, string password, Func<Page> menuPage)
        {
            _signedIn = new History.SignedIn(backend, userId, password);
            Device.OnMain(() =>
            {
                App.User.AccountNickname = "Jane's account";
                SecureSettings.UserId = userId;
                SecureSettings.IsAuthenticated = true;
                App.SavedUsers[userId] = App.User;
                App.UserSelected = userId;
                var home = (MainPage)App.Page.GetPage(AppPage.HOME_PAGE);
                home.ShowPage(menuPage());
                App.ReplaceMainPage(home);
            });
            Device.WaitForIdle();
        }

        public string Screen() => Device.Render();

        public void Dispose() => _signedIn.Dispose();
    }
}

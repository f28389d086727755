using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading.Tasks;
using AndroidHost;
using QUALERIO.Mobile;
using QUALERIO.Mobile.Services;
using QUALERIO.Tests.Backend;
using Xamarin.Forms;
using Xunit;

namespace QUALERIO.Tests.Profile
{
    /// <summary>The app launched as the launcher does, a user signed in through the app's UserService, and a page of the app shown as the menu shows it.</summary>
    static class SignedIn
    {
        public static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        public static AndroidDevice Start(BackendFixture backend, string data, string userId, string password, AppPage page)
        {
            var phone = AndroidDevice.Start(data, new Dictionary<string, string> { ["QUALERIOWebServiceUri"] = backend.Host.BaseAddress + "/MFEvrarex/{0}.svc/{1}" });
            try
            {
                phone.Launch(AndroidDevice.FindLauncherActivity(Assembly.Load("QUALERIO.Mobile.Droid")));
                Assert.True(phone.WaitUntil(s => s.Contains("User ID or email"), Wait), phone.Render());
                var app = (App)phone.Application;
                // Off the test runner's context, which a blocked wait could starve.
                var result = Task.Run(() => UserService.AuthenticateUser(userId, password)).GetAwaiter().GetResult();
                phone.OnMain(() =>
                {
                    app.User.Set(result.AuthAccount, result.Employee, password);
                    app.ReplaceMainPage(new NavigationPage(app.Page.GetPage(page)));
                });
                phone.WaitForIdle();
            }
            catch
            {
                phone.Dispose();
                throw;
            }
            return phone;
        }
    }
}

/*
 * Starts the app through the launcher activity, found by reflection in the Android assembly, with
 * one preference pointing its web service address at the fixture's back end, and checks that the
 * start reaches the login page. It then checks that the device the app registered carries the
 * phone's Android ID and that the run logged no errors.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AndroidHost;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.Start
{
    // The app started as the launcher starts it: 004's [Activity(MainLauncher = true)], its OnCreate running
    // InitialiastionCommon.InitaliseAndroid, new App() and LoadApplication.
    public class MainActivityTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly BackendFixture _backend;
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-main-" + Guid.NewGuid().ToString("N"));

        public MainActivityTests(BackendFixture backend) => _backend = backend;

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        [Fact]
        public void TheLauncherActivityInitialisesTheDeviceAndReachesTheLoginPage()
        {
            // The {0} and {1} placeholders are left in the template for the app to fill on each
            // call.
            var preferences = new Dictionary<string, string> { ["QUALERIOWebServiceUri"] = _backend.Host.BaseAddress + "/MFEvrarex/{0}.svc/{1}" };
            using (var phone = AndroidDevice.Start(_data, preferences))
            {
                var activity = AndroidDevice.FindLauncherActivity(Assembly.Load("QUALERIO.Mobile.Droid"));
                Assert.Equal("QUALERIO.Mobile.Droid.MainActivity", activity?.FullName);
                phone.Launch(activity);
                Support.SignIn.PastStartupMessage(phone);

                Assert.True(phone.WaitUntil(s => s.Contains("Welcome back") && s.Contains("User ID or email"), TimeSpan.FromSeconds(20)), phone.Render());
                var app = (QUALERIO.Mobile.App)phone.Application;
                // A positive ID shows that the back end registered the device during the start.
                Assert.True(app.User.AccountDeviceID > 0);
                // The device was initialised with what the DeviceInfo_Droid that InitaliseAndroid registered tells of the phone.
                var device = _backend.Host.Store.FindDevice(app.User.AccountDeviceID);
                Assert.Equal(Android.Provider.Settings.Secure.GetString(null, Android.Provider.Settings.Secure.AndroidId), device.Context.DeviceID);
                Assert.Empty(phone.Errors);
            }
        }
    }
}

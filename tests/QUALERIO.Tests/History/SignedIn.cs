/*
 * Starts the Android app from its launcher activity with the web service addresses pointed at the
 * fixture's host, waits for the sign-in page, and signs in by calling the app's `UserService`
 * directly. The resulting account and employee are then set on the app's user on the main thread.
 * `Open` pushes a page by its `AppPage` value, and `Dispose` shuts the device down and removes its
 * data folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using AndroidHost;
using QUALERIO.Mobile;
using QUALERIO.Mobile.Services;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.History
{
    /// <summary>
    /// The app started by the launcher activity and signed in through its own user service (the sign-in pages' call),
    /// then sent to a page as the app's navigation sends it.
    /// </summary>
    public sealed class SignedIn : IDisposable
    {
        /// <summary>
        /// Upper bound the history tests give every screen wait.
        /// </summary>
        public static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        /// <summary>
        /// A unique folder per instance keeps each phone's app data apart from other tests.
        /// </summary>
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-history-" + Guid.NewGuid().ToString("N"));

        public SignedIn(BackendFixture backend, string userId, string password)
        {
            Device = AndroidDevice.Start(_data, new Dictionary<string, string>
            {
                ["QUALERIOWebServiceUri"] = backend.Host.BaseAddress + "/MFEvrarex/{0}.svc/{1}",
                ["WPSEndpoint"] = backend.Host.BaseAddress + "/wps_test"
            });
            Device.Launch(AndroidDevice.FindLauncherActivity(Assembly.Load("QUALERIO.Mobile.Droid")));
            Support.SignIn.PastStartupMessage(Device);
            Assert.True(Device.WaitUntil(s => s.Contains("Welcome back"), Wait), Device.Render());
            // Blocks this thread on the async call until the back end has answered.
            var result = UserService.AuthenticateUser(userId, password).GetAwaiter().GetResult();
            // The user is set on the main thread, as the app's pages read it there.
            Device.OnMain(() => App.User.Set(result.AuthAccount, result.Employee, password));
        }

        public AndroidDevice Device { get; }

        public App App => (App)Device.Application;

        public void Open(AppPage page) => Device.OnMain(() => App.PushPage(page));

        public void Dispose()
        {
            // The device is disposed before its data folder is deleted.
            Device.Dispose();
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }
    }
}

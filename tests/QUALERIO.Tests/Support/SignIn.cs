using System;
using System.Linq;
using System.Reflection;
using AndroidHost;
using QUALERIO.Mobile.Helpers;
using Xamarin.Essentials;

namespace QUALERIO.Tests.Support
{
    /// <summary>
    /// Starts the app against a back end as the launcher does (its --backend settings) and signs a seed user in through
    /// the login pages as a user does, for the tests of the jobs that come after signing in.
    /// </summary>
    public static class SignIn
    {
        public static readonly TimeSpan Wait = TimeSpan.FromSeconds(30);

        /// <summary>A start of the app (a new process on a phone) on the data folder, at its first page after the start.</summary>
        public static AndroidDevice Start(string dataFolder, string backendAddress)
        {
            // The in-memory session of the last start is gone.
            SecureSettings.IsAuthenticated = SecureSettings.IsMigrationJourney = SecureSettings.TokenRefreshAttemptFailed = false;
            var phone = AndroidDevice.Start(dataFolder, Program.BackendPreferences(backendAddress).ToDictionary(p => p.Key, p => p.Value));
            foreach (var setting in Program.BackendSecureSettings(backendAddress))
                SecureStorage.SetAsync(setting.Key, setting.Value);
            phone.Launch(AndroidDevice.FindLauncherActivity(Assembly.Load("QUALERIO.Mobile.Droid")));
            PastStartupMessage(phone);
            return phone;
        }

        /// <summary>Waits until the start is done, and taps Continue on the content's startup message when it shows (a device's first start).</summary>
        public static void PastStartupMessage(AndroidDevice phone)
        {
            if (!phone.WaitUntil(s => !s.Contains("Initialising"), Wait))
                throw new TimeoutException("The app did not get past its start: " + phone.Render());
            if (phone.OnMain(() => phone.Application.MainPage is QUALERIO.Mobile.ContentPages.InitialisePage) && phone.Screen().Find("[Continue]") != null)
                phone.Tap("[Continue]");
        }

        /// <summary>
        /// From the login page: the user ID, then its password on the password page. Returns the screen that follows: PIN
        /// set-up ("Set up your account"), or the migration page for a user who has not moved to B2C, or the page's error.
        /// </summary>
        public static Screen SignInLegacy(AndroidDevice phone, string user, string password)
        {
            phone.Type("(User ID or email)", user);
            phone.Tap("Next");
            Expect(phone, s => s.Contains("Enter your password"));
            phone.Type("(Enter your password)", password);
            phone.Tap("[Sign in]");
            Expect(phone, s => !s.Contains("(busy)"));
            return phone.Screen();
        }

        /// <summary>From the login page: the B2C user's email, then Sign In on the tenant's page. Returns the screen that follows (PIN set-up).</summary>
        public static Screen SignInB2C(AndroidDevice phone, string email)
        {
            phone.Type("(User ID or email)", email);
            phone.Tap("Next");
            Expect(phone, s => s.Contains("[Sign In]"));
            phone.Tap("[Sign In]");
            Expect(phone, s => !s.Contains("web ") && !s.Contains("(busy)"));
            return phone.Screen();
        }

        /// <summary>From PIN set-up: the PIN, twice (the PIN pages); the app goes on to its home page.</summary>
        public static Screen SetPin(AndroidDevice phone, string pin)
        {
            phone.Tap("Continue");
            Expect(phone, s => s.Contains("Create a 4-digit PIN"));
            phone.Type("(PIN)", pin);
            Expect(phone, s => s.Contains("Confirm your PIN"));
            phone.Type("(PIN)", pin);
            Expect(phone, s => !s.Contains("(busy)") && !s.Contains("Confirm your PIN"));
            return phone.Screen();
        }

        /// <summary>
        /// A user ID sign-in all the way to the home page: the password, the move to B2C when the back end says the user
        /// has not moved yet (the app asks for it), and a PIN.
        /// </summary>
        public static Screen SignInToHome(AndroidDevice phone, string user, string password, string pin)
        {
            var screen = SignInLegacy(phone, user, password);
            if (screen.Find("[Get started]") != null)
            {
                phone.Tap("[Get started]");
                Expect(phone, s => s.Contains("Set up your account"));
            }
            return SetPin(phone, pin);
        }

        static void Expect(AndroidDevice phone, Func<string, bool> condition)
        {
            if (!phone.WaitUntil(condition, Wait))
                throw new TimeoutException("The sign-in did not go on as a user's does: " + phone.Render());
        }
    }
}

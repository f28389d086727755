using System;
using AndroidHost;
using QUALERIO.Tests.Backend;
using Xunit;
using static QUALERIO.Tests.Support.SignIn;

namespace QUALERIO.Tests.Profile
{
    /// <summary>A seed user signed in as a user does (the sign-in pages, a PIN), at the profile the main page's menu opens.</summary>
    static class SignedIn
    {
        public const string Pin = "2468";

        /// <summary>A new install: a B2C user (an email) or a legacy user (moving to B2C when the back end asks for it) signs in and sets the PIN.</summary>
        public static AndroidDevice FirstTime(BackendFixture backend, string data, string user, string password = null)
            => Open(backend, data, phone =>
            {
                if (password == null)
                {
                    SignInB2C(phone, user);
                    SetPin(phone, Pin);
                }
                else
                    SignInToHome(phone, user, password, Pin);
            });

        /// <summary>A later start of the same install: the PIN.</summary>
        public static AndroidDevice Again(BackendFixture backend, string data)
            => Open(backend, data, phone =>
            {
                Assert.True(phone.WaitUntil(s => s.Contains("Enter your PIN"), Wait), phone.Render());
                phone.Type("(PIN)", Pin);
            });

        /// <summary>
        /// The seed's legacy user as one who has moved to B2C with no PIN yet (a PIN is set once per account here, and a
        /// moved account signs in with its email).
        /// </summary>
        public static string MovedToB2C(BackendFixture backend, string userId, string email)
        {
            var user = backend.Host.Store.FindUser(userId);
            (user.Migrated, user.AzureADUserName, user.PIN) = (true, email, null);
            return email;
        }

        static AndroidDevice Open(BackendFixture backend, string data, Action<AndroidDevice> signIn)
        {
            var phone = Support.SignIn.Start(data, backend.Host.BaseAddress);
            try
            {
                signIn(phone);
                Assert.True(phone.WaitUntil(s => s.Contains("[menu]") && !s.Contains("(busy)"), Wait), phone.Render());
                phone.Tap("[menu]");
                phone.Tap("[Profile]");
                Assert.True(phone.WaitUntil(s => s.Contains("[Bank account"), Wait), phone.Render());
                return phone;
            }
            catch
            {
                phone.Dispose();
                throw;
            }
        }
    }
}

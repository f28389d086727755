using System;
using System.Threading.Tasks;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xunit;

namespace QUALERIO.Tests.Backend
{
    /// <summary>Signing in over SOAP through the app's own SecurityServiceClient against the stand-in back end.</summary>
    public class SecurityServiceTests : IDisposable
    {
        readonly BackendFixture backend = new BackendFixture();

        public void Dispose() => backend.Dispose();

        static Task<AuthenticateResult> AuthenticateUser(SecurityServiceClient client, string userID, string password)
        {
            var done = new TaskCompletionSource<AuthenticateResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            client.AuthenticateUserCompleted += (s, e) =>
            {
                if (e.Error != null) done.SetException(e.Error); else done.SetResult(e.Result);
            };
            client.AuthenticateUserAsync(new DeviceContext { DeviceID = "test-device", DeviceType = DeviceType.Android }, BrandType.Evrarex, 0, userID, password, true);
            return done.Task;
        }

        static Task<AuthenticateResult> Authenticate(SecurityServiceClient client, int accountDeviceID, string pin)
        {
            var done = new TaskCompletionSource<AuthenticateResult>(TaskCreationOptions.RunContinuationsAsynchronously);
            client.AuthenticateCompleted += (s, e) =>
            {
                if (e.Error != null) done.SetException(e.Error); else done.SetResult(e.Result);
            };
            client.AuthenticateAsync(null, BrandType.Evrarex, accountDeviceID, pin, true);
            return done.Task;
        }

        [Fact]
        public async Task AuthenticateUser_returns_the_seed_employee()
        {
            var result = await AuthenticateUser(backend.SecurityClient(), "jcitizen", "Secret#2024");

            Assert.Equal(AuthenticationOutcome.OK, result.Result);
            Assert.Equal("Citizen", result.Employee.LastName);
            Assert.Equal("Harbour City Health", Assert.Single(result.Employee.Packages).Employer.Name);
            Assert.Equal(1850.40m, result.Employee.Packages[0].Accounts[0].Balance);
            Assert.Equal("jcitizen", result.AuthAccount.UserID);
            Assert.False(string.IsNullOrEmpty(result.AuthAccount.TokenResult.EncryptedToken));
        }

        [Fact]
        public async Task AuthenticateUser_with_a_wrong_password_fails()
        {
            var result = await AuthenticateUser(backend.SecurityClient(), "jcitizen", "wrong");

            Assert.Equal(AuthenticationOutcome.InvalidCredentials, result.Result);
            Assert.Null(result.AuthAccount);
            Assert.Null(result.Employee);
        }

        [Fact]
        public async Task Wrong_PINs_suspend_the_account_until_then_the_right_PIN_signs_in()
        {
            var client = backend.SecurityClient();
            var device = (await AuthenticateUser(client, "jcitizen", "Secret#2024")).AuthAccount.AccountDeviceID;

            Assert.Equal(AuthenticationOutcome.InvalidCredentials, (await Authenticate(backend.SecurityClient(), device, "0000")).Result);
            Assert.Equal(AuthenticationOutcome.OK, (await Authenticate(backend.SecurityClient(), device, "1357")).Result);
            Assert.Equal(AuthenticationOutcome.InvalidCredentials, (await Authenticate(backend.SecurityClient(), device, "0000")).Result);
            Assert.Equal(AuthenticationOutcome.InvalidCredentials, (await Authenticate(backend.SecurityClient(), device, "0000")).Result);
            Assert.Equal(AuthenticationOutcome.Suspended, (await Authenticate(backend.SecurityClient(), device, "0000")).Result);
            Assert.Equal(AuthenticationOutcome.Suspended, (await Authenticate(backend.SecurityClient(), device, "1357")).Result);
        }

        [Fact]
        public async Task A_call_with_an_unknown_token_faults_with_Unauthorized()
        {
            var client = backend.SecurityClient();
            var done = new TaskCompletionSource<Exception>(TaskCreationOptions.RunContinuationsAsynchronously);
            client.ChangePINCompleted += (s, e) => done.SetResult(e.Error);
            client.ChangePINAsync(new AuthenticatedAccount { ID = 101, TokenResult = new TokenResult { EncryptedToken = "expired" } }, "1357", "2468");

            var error = await done.Task;

            Assert.Equal("unauthorized", error?.Message.ToLower());
        }
    }
}

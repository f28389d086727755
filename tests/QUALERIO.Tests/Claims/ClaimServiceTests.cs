/*
 * Checks the back end's claim rules over SOAP with the app's generated clients. The event-based
 * Async/Completed calls are wrapped in tasks. The test signs in, submits claim headers, uploads
 * images straight through the back end's ClaimService on the same store, and finalises. At the end
 * it corrupts the token to see a fault.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using QUALERIO.Mobile.ClaimService;
using QUALERIO.RexxOnline.Mobile.Entities;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.Claims
{
    /// <summary>The back end's claim rules, over SOAP through the app's own ClaimServiceClient.</summary>
    public class ClaimServiceTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public ClaimServiceTests(BackendFixture backend) => _backend = backend;

        ClaimServiceClient Client() => new ClaimServiceClient(new BasicHttpBinding(), new EndpointAddress($"{_backend.Host.BaseAddress}/MFEvrarex/ClaimService.svc/"));

        /// <summary>
        /// The start action subscribes to the client's Completed event and begins the call, and the
        /// returned task finishes when the event fires. RunContinuationsAsynchronously keeps the
        /// awaiting test code from running inline inside the client's event handler.
        /// </summary>
        static Task<T> Call<T>(Action<TaskCompletionSource<T>> start)
        {
            var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
            start(done);
            return done.Task;
        }

        /// <summary>
        /// Blocks until authentication completes and returns the account that carries the token,
        /// which later calls pass back to the service.
        /// </summary>
        AuthenticatedAccount SignIn()
        {
            var client = _backend.SecurityClient();
            var result = Call<AuthenticateResult>(done =>
            {
                client.AuthenticateUserCompleted += (s, e) => { if (e.Error != null) done.SetException(e.Error); else done.SetResult(e.Result); };
                client.AuthenticateUserAsync(null, BrandType.Evrarex, 0, "jcitizen", "Secret#2024", true);
            }).GetAwaiter().GetResult();
            return result.AuthAccount;
        }

        /// <summary>
        /// Uses a new client for each call, so a second call doesn't fire the Completed handler
        /// left by an earlier one.
        /// </summary>
        Task<ClaimHeaderSubmitResult> Submit(AuthenticatedAccount account, Claim claim) => Call<ClaimHeaderSubmitResult>(done =>
        {
            var client = Client();
            client.SubmitClaimHeaderCompleted += (s, e) => { if (e.Error != null) done.SetException(e.Error); else done.SetResult(e.Result); };
            client.SubmitClaimHeaderAsync(account, claim);
        });

        Task<bool> Finalise(AuthenticatedAccount account, int claimId) => Call<bool>(done =>
        {
            var client = Client();
            client.FinaliseClaimSubmissionCompleted += (s, e) => { if (e.Error != null) done.SetException(e.Error); else done.SetResult(e.Result); };
            client.FinaliseClaimSubmissionAsync(account, claimId, ClaimFinaliseAction.Finalise);
        });

        /// <summary>
        /// One $99.95 item dated today and one substantiation image declared at 3 bytes. An upload
        /// must match that byte count.
        /// </summary>
        static Claim RentClaim(int itemId) => new Claim
        {
            EmployeeID = 4001, EmployerID = 201, BenefitGroupID = 21, BenefitGroupItemID = itemId, SystemID = SystemType.Comet,
            ClaimItems = new[] { new ClaimItem { ID = 1, Amount = 99.95m, InvoiceDate = DateTime.Today } },
            Substantiation = new[] { new ClaimSubstantiationItem { ID = 1, FileName = "IMG_1_1_1.jpg", SubstantiationByteCount = 3 } },
        };

        [Fact]
        public async Task A_claim_needs_a_category_of_the_users_package_and_all_its_images_before_it_is_finalised()
        {
            var account = SignIn();
            // Benefit group item 311 is refused, while 211 is accepted below.
            Assert.False((await Submit(account, RentClaim(311))).ClaimSubmitted);

            var result = await Submit(account, RentClaim(211));
            Assert.True(result.ClaimSubmitted);
            var claimId = result.Claim.ClaimID;
            // Finalising fails while the declared image has not been uploaded yet.
            Assert.False(await Finalise(account, claimId));

            var claims = new global::Backend.ClaimService(_backend.Host.Store);
            // Two bytes against the declared three are refused. The exact three bytes are
            // accepted, and only then does finalising succeed.
            Assert.False(claims.UploadClaimImage(account, claimId, "IMG_1_1_1.jpg", new byte[] { 1, 2 }));
            Assert.True(claims.UploadClaimImage(account, claimId, "IMG_1_1_1.jpg", new byte[] { 1, 2, 3 }));
            Assert.True(await Finalise(account, claimId));
            // The finalised claim appears in the user's history with the item's total of 99.95.
            Assert.Contains(_backend.Host.Store.FindUser("jcitizen").Claims, c => c.ClaimId == claimId && c.TotalClaimAmount == 99.95m);

            // A token the back end can't read turns the next call into a fault whose message is
            // "Unauthorized".
            account.TokenResult.EncryptedToken = "not-a-token";
            var fault = await Assert.ThrowsAnyAsync<Exception>(() => Submit(account, RentClaim(211)));
            Assert.Equal("Unauthorized", fault.Message);
        }
    }
}

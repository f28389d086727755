/*
 * Sends a claim straight through the back end's `ClaimService` over the fixture's store, then
 * checks that the app's claims list picks it up. The header is sent first, and the claim ID it
 * returns is used for the image upload and the finalisation, in that order. Only after
 * finalisation is the list opened, so the list's request comes after the claim is stored.
 */
using System;
using QUALERIO.Mobile;
using QUALERIO.RexxOnline.Mobile.Entities;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.History
{
    // A claim sent through the back end's ClaimService (as the claim pages send it) takes its place in the claims list.
    public class SubmittedClaimTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public SubmittedClaimTests(BackendFixture backend) => _backend = backend;

        [Fact]
        public void AClaimSentThroughTheClaimServiceJoinsTheListAndItsTotal()
        {
            using (var phone = new SignedIn(_backend, "jcitizen", "Secret#2024"))
            {
                var account = phone.App.User.Account;
                // Works on the same store the app's REST calls read from, so the claim is visible
                // to the signed-in phone.
                var claims = new global::Backend.ClaimService(_backend.Host.Store);
                // Amount 99.95 on one item, with one substantiation file whose declared byte count
                // of 3 matches the three bytes uploaded below.
                var claim = new Claim
                {
                    EmployeeID = 4001, EmployerID = 201, BenefitGroupID = 21, BenefitGroupItemID = 211, SystemID = SystemType.Comet,
                    ClaimItems = new[] { new ClaimItem { ID = 1, Amount = 99.95m, InvoiceDate = DateTime.Today } },
                    Substantiation = new[] { new ClaimSubstantiationItem { ID = 1, FileName = "IMG_1_1_1.jpg", SubstantiationByteCount = 3 } },
                };
                // The claim ID is assigned by the back end and is needed by both later calls.
                var claimId = claims.SubmitClaimHeader(account, claim).Claim.ClaimID;
                Assert.True(claims.UploadClaimImage(account, claimId, "IMG_1_1_1.jpg", new byte[] { 1, 2, 3 }));
                Assert.True(claims.FinaliseClaimSubmission(account, claimId, ClaimFinaliseAction.Finalise));

                phone.Open(AppPage.CLAIMS_STATUS_LIST_PAGE);
                // A finalised claim is listed as processing with its full amount.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Living expenses | Processing | $99.95"), SignedIn.Wait), phone.Device.Render());
                var screen = phone.Device.Render();
                // 186.50 still to be paid on the meal entertainment claim, and all of the new one.
                Assert.Contains("$286.45", screen.Substring(screen.IndexOf("Total unpaid amount"), 60));
            }
        }
    }
}

/*
 * Checks the claim history pages over the REST back end: the claims list with its unpaid total and
 * benefit filter, a claim's details, and the error shown when the token is rejected. Each test
 * builds a `SignedIn` phone, pushes the claims list page, and polls the rendered screen with
 * `SignedIn.Wait`. When the wait runs out, the current render becomes the failure message.
 */
using System.Linq;
using QUALERIO.Mobile;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.History
{
    // Claim history: the claims list and a claim's details, over the REST GetClaimsHistory.
    public class ClaimsTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public ClaimsTests(BackendFixture backend) => _backend = backend;

        [Fact]
        public void TheClaimsListShowsTheClaimsByMonthWithWhatIsToBePaidAndTheFilterNarrowsThemToABenefit()
        {
            using (var phone = new SignedIn(_backend, "jcitizen", "Secret#2024"))
            {
                phone.Open(AppPage.CLAIMS_STATUS_LIST_PAGE);
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Meal entertainment | Processing | $186.50") && s.Contains("Living expenses | Paid in full | $1,250.00"), SignedIn.Wait), phone.Device.Render());
                var screen = phone.Device.Render();
                Assert.Contains("Total unpaid amount", screen);
                // The unpaid total is searched for within the 60 characters after its label.
                // `Substring` throws if fewer than 60 characters follow, and the `Contains` check
                // just before fails first if the label is absent.
                Assert.Contains("$186.50", screen.Substring(screen.IndexOf("Total unpaid amount"), 60));
                // Months are listed newest first, so the later month's heading appears earlier in
                // the render.
                Assert.True(screen.IndexOf("December 2026") < screen.IndexOf("November 2026"), screen);

                phone.Device.Tap("[Filter]");
                phone.Device.Pick("All benefits", "Living expenses");
                // Waits until the meal entertainment rows are gone and the living expenses row
                // remains, so the filter has taken effect before the total is read.
                Assert.True(phone.Device.WaitUntil(s => !s.Contains("Meal entertainment |") && s.Contains("Living expenses | Paid in full"), SignedIn.Wait), phone.Device.Render());
                screen = phone.Device.Render();
                // The only living expenses claim is paid in full, so the filtered unpaid total
                // drops from $186.50 to $0.00.
                Assert.Contains("$0.00", screen.Substring(screen.IndexOf("Total unpaid amount"), 60));
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public void AClaimOpensOnItsDetailsWithItsAmountsAndPayments()
        {
            using (var phone = new SignedIn(_backend, "jcitizen", "Secret#2024"))
            {
                phone.Open(AppPage.CLAIMS_STATUS_LIST_PAGE);
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Living expenses | Paid in full"), SignedIn.Wait), phone.Device.Render());

                phone.Device.Tap("Living expenses | Paid in full");
                Assert.True(phone.Device.WaitUntil(s => s.Contains("== Claim details =="), SignedIn.Wait), phone.Device.Render());
                var screen = phone.Device.Render();
                Assert.Contains("880001", screen);
                Assert.Contains("CLAIM PAYMENTS", screen);
                // The one payment: its date, benefit and amount.
                Assert.Contains("24/11/2026", screen);
                // Exactly three lines carry the claim's amount; an extra or missing occurrence of
                // $1,250.00 fails the test.
                Assert.Equal(3, screen.Split('\n').Count(l => l.Contains("$1,250.00")));
                Assert.Contains("$0.00", screen);

                // Back on the list (loaded again), the benefit chosen before still filters it.
                phone.Device.Back();
                // Returning reloads the list, so the test waits for its heading before tapping the
                // filter again.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("== Claims =="), SignedIn.Wait), phone.Device.Render());
                phone.Device.Tap("[Filter]");
                phone.Device.Pick("All benefits", "Living expenses");
                phone.Device.Tap("Living expenses | Paid in full");
                Assert.True(phone.Device.WaitUntil(s => s.Contains("== Claim details =="), SignedIn.Wait), phone.Device.Render());
                phone.Device.Back();
                // The picker renders its chosen value in quotes, so this checks that the selection
                // survived the round trip to the details and back.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("== Claims ==") && s.Contains("\"Living expenses\""), SignedIn.Wait), phone.Device.Render());
                Assert.DoesNotContain("Meal entertainment |", phone.Device.Render());
            }
        }

        [Fact]
        public void ATokenTheBackEndNoLongerKnowsLeavesTheListSayingTheClaimsCouldNotBeLoaded()
        {
            using (var phone = new SignedIn(_backend, "jcitizen", "Secret#2024"))
            {
                // The back end rejects this token, so the list's request fails and the page shows
                // its load-error message instead of claims.
                phone.App.User.Account.TokenResult.EncryptedToken = "expired";
                phone.Open(AppPage.CLAIMS_STATUS_LIST_PAGE);
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Your claims could not be loaded"), SignedIn.Wait), phone.Device.Render());
                // No claim rows may be rendered alongside the error.
                Assert.DoesNotContain("Living expenses", phone.Device.Render());
            }
        }
    }
}

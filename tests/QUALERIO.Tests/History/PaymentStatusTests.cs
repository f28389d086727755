/*
 * Walks the payment status pages for two users over the REST back end: the summary of pending
 * payments, a benefit category's plans and one plan's details. Each step taps a row and waits for
 * the next page's text. The first test follows an active plan down to its next payment; the second
 * follows a held plan and checks its hold reasons.
 */
using QUALERIO.Mobile;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.History
{
    // Payment status: the summary, a benefit category's payment plans and one plan, over REST.
    public class PaymentStatusTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public PaymentStatusTests(BackendFixture backend) => _backend = backend;

        [Fact]
        public void PaymentStatusShowsTheSummaryThenACategorysPlansThenAPlan()
        {
            using (var phone = new SignedIn(_backend, "jcitizen", "Secret#2024"))
            {
                phone.Open(AppPage.VIEW_PAYMENT_STATUS_SUMMARY_PAGE);
                // Rent: 7,500 less one payment of 1,250; the home loan: 2,400 less two of 800.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Total pending payments | $7,050.00") && s.Contains("Living expenses | Pending payments | $7,050.00"), SignedIn.Wait), phone.Device.Render());

                phone.Device.Tap("Living expenses | Pending payments");
                // The rent plan's row shows its remainder: 7,500 − 1,250 = 6,250.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Harbourside Realty | Active | $6,250.00"), SignedIn.Wait), phone.Device.Render());
                var screen = phone.Device.Render();
                // The home loan's last payment is the one still to come: it is marked, and the header warns of it.
                Assert.Contains("Coastal Home Loans | Active | Ending | $800.00", screen);
                Assert.Contains("A payment plan is about to end", screen);

                // Tapping a plan opens a page titled with the payee's name, which the next wait
                // looks for.
                phone.Device.Tap("Harbourside Realty");
                Assert.True(phone.Device.WaitUntil(s => s.Contains("== Harbourside Realty =="), SignedIn.Wait), phone.Device.Render());
                screen = phone.Device.Render();
                // An active plan's page shows its next payment's date and amount and its
                // frequency.
                Assert.Contains("Next payment", screen);
                Assert.Contains("24/12/2026", screen);
                Assert.Contains("$1,250.00", screen);
                Assert.Contains("Monthly", screen);
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public void AHeldPlanShowsWhyWithoutANextPayment()
        {
            using (var phone = new SignedIn(_backend, "staylor", "Another#2024"))
            {
                phone.Open(AppPage.VIEW_PAYMENT_STATUS_SUMMARY_PAGE);
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Living expenses | Pending payments | $5,700.00"), SignedIn.Wait), phone.Device.Render());
                phone.Device.Tap("Living expenses | Pending payments");
                // This user's one held plan makes up the category's whole pending amount.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Northside Rentals | On hold | $5,700.00"), SignedIn.Wait), phone.Device.Render());

                phone.Device.Tap("Northside Rentals");
                Assert.True(phone.Device.WaitUntil(s => s.Contains("== Northside Rentals =="), SignedIn.Wait), phone.Device.Render());
                var screen = phone.Device.Render();
                Assert.Contains("Awaiting a new lease agreement", screen);
                Assert.Contains("Payments resume once the hold is resolved", screen);
                // A plan on hold shows its reason and the resume note but no next payment.
                Assert.DoesNotContain("Next payment", screen);
            }
        }
    }
}

using System.Linq;
using Backend;
using QUALERIO.Mobile;
using QUALERIO.RexxOnline.Mobile.Entities;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.History
{
    // Payment status (job 13): the summary, a benefit category's payment plans and one plan, over REST.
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
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Harbourside Realty | Active | $6,250.00"), SignedIn.Wait), phone.Device.Render());
                var screen = phone.Device.Render();
                // The home loan's last payment is the one still to come: it is marked, and the header warns of it.
                Assert.Contains("Coastal Home Loans | Active | Ending | $800.00", screen);
                Assert.Contains("A payment plan is about to end", screen);

                phone.Device.Tap("Harbourside Realty");
                Assert.True(phone.Device.WaitUntil(s => s.Contains("== Harbourside Realty =="), SignedIn.Wait), phone.Device.Render());
                screen = phone.Device.Render();
                Assert.Contains("Next payment", screen);
                Assert.Contains("24/12/2026", screen);
                Assert.Contains("$1,250.00", screen);
                Assert.Contains("Monthly", screen);
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public void AHeldPlanHasNoNextPaymentAndAPackageThatIsNotTheUsersHasNoPlans()
        {
            var store = _backend.Host.Store;
            var user = store.FindUser("staylor");
            var account = new AuthenticatedAccount { ID = user.AccountID, TokenResult = new TokenResult { EncryptedToken = store.IssueToken(user, "mss") } };
            var service = new ClaimService(store);

            var plan = service.GetPaymentStatusDetails(account, 4002, SystemType.Comet, 21).Single();
            Assert.Equal("On hold", plan.Status);
            Assert.Equal("", plan.NextPaymentDate);
            Assert.Equal(5700m, plan.AmountToBePaid);
            Assert.False(plan.IsPaymentPlanEnding);

            Assert.Equal(5700m, service.GetPaymentStatusSummary(account, 4002, SystemType.Comet).Single().AmountToBePaid);
            // jcitizen's employee id, and staylor's with another package's source type.
            Assert.Empty(service.GetPaymentStatusSummary(account, 4001, SystemType.Comet));
            Assert.Empty(service.GetPaymentStatusSummary(account, 4002, SystemType.VMS));
        }
    }
}

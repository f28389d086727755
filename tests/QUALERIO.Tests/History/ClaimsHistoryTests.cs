using QUALERIO.Mobile;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.History
{
    // The older claims history (job 12 over SOAP GetClaimsHistory): its filters and a claim's details.
    public class ClaimsHistoryTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public ClaimsHistoryTests(BackendFixture backend) => _backend = backend;

        [Fact]
        public void TheOlderHistoryFiltersByStatusAndOpensAClaimWithItsItemsAndPayments()
        {
            using (var phone = new SignedIn(_backend, "jcitizen", "Secret#2024"))
            {
                phone.Open(AppPage.VIEW_CLAIMS_HISTORY_PAGE);
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Claim# 880002") && s.Contains("Claim# 880001"), SignedIn.Wait), phone.Device.Render());

                phone.Device.Tap("Filter claims");
                phone.Device.Pick("All statuses", "Paid in full");
                Assert.True(phone.Device.WaitUntil(s => !s.Contains("Claim# 880002") && s.Contains("Claim# 880001"), SignedIn.Wait), phone.Device.Render());
                Assert.Contains("$0.00", phone.Device.Render());

                phone.Device.Tap("Claim# 880001");
                Assert.True(phone.Device.WaitUntil(s => s.Contains("== Claim details =="), SignedIn.Wait), phone.Device.Render());
                var screen = phone.Device.Render();
                Assert.Contains("Living expenses: $1,250.00 ($0.00 to be paid)", screen);
                Assert.Contains("24/11/2026: $1,250.00", screen);
                Assert.Empty(phone.Device.Errors);
            }
        }
    }
}

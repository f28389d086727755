using System;
using System.IO;
using System.Linq;
using AndroidHost;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.Lease
{
    // Novated lease, as a user takes it in the app started by the launcher: signed in through the login pages,
    // from the dashboard's novated-lease tile.
    public class LeaseTests : IDisposable
    {
        // A back end of its own: the test leaves a budget change pending and an enquiry.
        readonly BackendFixture _backend = new BackendFixture();
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-lease-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            _backend.Dispose();
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        static void WaitFor(AndroidDevice phone, params string[] texts)
            => Assert.True(phone.WaitUntil(s => Array.TrueForAll(texts, s.Contains), Support.SignIn.Wait), phone.Render());

        [Fact]
        public void A_vehicle_its_details_insurances_budgets_and_an_enquiry()
        {
            using (var phone = Support.SignIn.Start(_data, _backend.Host.BaseAddress))
            {
                Support.SignIn.SignInB2C(phone, "sam.taylor@example.com");
                Support.SignIn.SetPin(phone, "2468");
                WaitFor(phone, "[Novated lease | ABC123");
                phone.Tap("Novated lease | ABC123");

                // December's fuel against a month's share of the $120 fortnightly fuel budget; the last six months' fuel.
                WaitFor(phone, "ABC123 | 2024 Toyota RAV4 GX Hybrid", $"Spent {123.10m:C2} | {260m:C2}",
                    "chart Jul $210.40 | Aug $245.10 | Sept $198.75 | Oct $260.30 | Nov $231.85 | Dec $123.10", "Average spend $211.58");

                phone.Tap("[DETAILS]");
                WaitFor(phone, "Start date | 01/03/2024", "Novated lease - fuel | $310.55", "View renewal options");
                phone.Tap("Insurances");
                WaitFor(phone, "Comprehensive insurance | Insurer: Harbour Insurance", "Policy number: HMI-448812", "Extended warranty", "Term: 2 years", "Gap insurance");
                phone.Back();

                // The lease year from 1 March: fuel spent since then, and its average over the 21 fortnights begun.
                WaitFor(phone, "Running costs");
                phone.Tap("Running costs");
                WaitFor(phone, "Lease year 3: 01/03/2026 to 28/02/2027", "Fuel", "Spent $1,269.50 | Budget $120.00 | Average spend $60.45", "[Edit budgets]");
                phone.Tap("[Edit budgets]");
                WaitFor(phone, "Current budget $120.00");
                phone.Type("(New budget)", "900");
                phone.Tap("[Submit]");
                WaitFor(phone, "The Fuel budget must be from $0.00 to $500.00 a fortnight.");
                phone.Type("(New budget)", "150");
                phone.Tap("[Submit]");
                WaitFor(phone, "Your new budgets have been sent.");
                phone.Tap("[OK]");
                WaitFor(phone, "Pending $150.00");
                Assert.DoesNotContain("[Edit budgets]", phone.Render());

                phone.Back();
                WaitFor(phone, "View renewal options");
                phone.Tap("View renewal options");
                WaitFor(phone, "[Send enquiry] (disabled)");
                phone.Pick("Your renewal options", "Extend your lease");
                phone.Pick("Contact me by", "Phone");
                phone.Tap("check");
                phone.Tap("[Send enquiry]");
                WaitFor(phone, "Enquiry sent", "A novated lease specialist will contact you");
                var enquiry = _backend.Host.Store.FindUser("staylor").LeaseEnquiries.Single();
                // A fully maintained lease's extension.
                Assert.Equal("NLCustomerExtendLease", (string)enquiry["EnquiryOption"]);
                Assert.Equal("NLCustomerVehicleExtension", (string)enquiry["DataType"]);
                Assert.Empty(phone.Errors);
            }
        }
    }
}

/*
 * Writes an unavailable window around today into the shared back end's CapTracker content, then
 * signs in and opens the cap tracker. The page loads, but the hold button is not offered.
 */
using System;
using System.Collections.Generic;
using QUALERIO.Mobile;
using QUALERIO.Tests.Backend;
using QUALERIO.Tests.History;
using Xunit;

namespace QUALERIO.Tests.Cap
{
    // DateUtil's unavailable period (CMS CapTracker dates): inside it an eligible employee is not offered the hold.
    public class UnavailablePeriodTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public UnavailablePeriodTests(BackendFixture backend) => _backend = backend;

        [Fact]
        public void InsideTheUnavailablePeriodDeductionsCanNotBePutOnHold()
        {
            // Changed before sign-in so that the app reads these values when it loads the content.
            // The change stays in this class's fixture store.
            var content = _backend.Host.Store.State.Content["CapTracker"];
            content["PutDeductionsOnHoldUnavailableDateFormat"] = "yyyy-MM-dd";
            // The window runs from yesterday to tomorrow, so today falls inside it whether or not
            // its ends count as inside.
            content["PutDeductionsOnHoldUnavailableStartDate"] = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
            content["PutDeductionsOnHoldUnavailableEndDate"] = DateTime.Today.AddDays(1).ToString("yyyy-MM-dd");
            using (var phone = new SignedIn(_backend, "jcitizen", "Secret#2024"))
            {
                phone.Open(AppPage.CAP_TRACKER_DETAILS_PAGE);
                // Waiting for the loaded page first keeps the absence check below from passing on
                // a screen that is still loading.
                CapTrackerTests.WaitFor(phone, "$9,640.25 spent of $15,900.00", "[Return funds to payroll]");
                Assert.DoesNotContain("Put deductions on hold", phone.Device.Render());
            }
        }
    }
}

/*
 * Drives the signed-in app against the in-process back end through the cap tracker and the
 * return-to-payroll pages. Each step reads the rendered screen text, then checks the back end's
 * stored user to confirm that the app's request really changed it. Both tests share one
 * BackendFixture through IClassFixture, so what one test leaves in the store is still there for
 * the next.
 */
using System;
using System.Linq;
using Backend;
using QUALERIO.Mobile;
using QUALERIO.Tests.Backend;
using QUALERIO.Tests.History;
using Xunit;

namespace QUALERIO.Tests.Cap
{
    // The cap tracker and putting deductions on hold; returning funds to payroll: a request, the history, a delete.
    public class CapTrackerTests : IClassFixture<BackendFixture>
    {
        readonly BackendFixture _backend;

        public CapTrackerTests(BackendFixture backend) => _backend = backend;

        /// <summary>
        /// Polls the rendered screen until every given text is in it, up to SignedIn.Wait. On a
        /// timeout the assertion's message is the screen dump, which shows what was there instead.
        /// With no texts it passes at once.
        /// </summary>
        internal static void WaitFor(SignedIn phone, params string[] texts)
            => Assert.True(phone.Device.WaitUntil(s => Array.TrueForAll(texts, s.Contains), SignedIn.Wait), phone.Device.Render());

        /// <summary>
        /// Read from the back end's live store on each use, so assertions see the state after the
        /// app's request, not a copy taken earlier.
        /// </summary>
        User Jane => _backend.Host.Store.State.Users.First(u => u.UserID == "jcitizen");

        [Fact]
        public void TheCapTrackerShowsTheCapsAndPutsDeductionsOnHold()
        {
            using (var phone = new SignedIn(_backend, "jcitizen", "Secret#2024"))
            {
                phone.Open(AppPage.CAP_TRACKER_DETAILS_PAGE);
                // Each cap line is spent, cap and what is left: 15,900.00 − 9,640.25 = 6,259.75
                // and 2,650.00 − 1,322.10 = 1,327.90.
                WaitFor(phone, "$9,640.25 spent of $15,900.00, $6,259.75 available", "$1,322.10 spent of $2,650.00, $1,327.90 available", "[Put deductions on hold]");

                phone.Device.Tap("Put deductions on hold");
                // While on hold the package's new contribution; resumed, both benefits' budgets over 26 fortnights, a pay cycle into the next FBT year.
                WaitFor(phone, "$611.54", "$713.46", "15 April 2027", "1 April 2027");
                phone.Device.Tap("Submit");
                WaitFor(phone, "Thank you for submitting your request");
                // The request reached the back end: Jane's first package is now flagged as
                // suspended.
                Assert.True(Jane.Employee.Packages[0].IsTempSuspended);

                phone.Device.Tap("OK");
                // Back on the cap tracker, a suspended package offers returning funds instead of
                // the hold.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("== Cap tracker ==") && s.Contains("[Return funds to payroll]") && !s.Contains("Put deductions on hold"), SignedIn.Wait), phone.Device.Render());
                Assert.Empty(phone.Device.Errors);
            }
        }

        [Fact]
        public void AReturnToPayrollRequestWithinTheBalanceIsMadeShownAndDeleted()
        {
            using (var phone = new SignedIn(_backend, "jcitizen", "Secret#2024"))
            {
                phone.Open(AppPage.RETURN_TO_PAYROLL_PAGE);
                // The seeded $250 reversal is listed before any request is made.
                WaitFor(phone, "Requested | 02/10/2026 | Destination | Taxed as wages | Amount | $250.00 | Reported | 09/10/2026", "[Add request]");
                phone.Device.Tap("Add request");
                // The add page shows the $1,730.40 available balance and an amount entry that
                // starts at $0.00.
                WaitFor(phone, "$1,730.40", "entry \"$0.00\"");

                // A cent above the available balance: the page refuses it and sends nothing.
                phone.Device.Type("($0.00)", "1730.41");
                phone.Device.Tap("Submit");
                WaitFor(phone, "Enter an amount of up to your available balance of $1,730.40.");
                Assert.DoesNotContain("Confirm request", phone.Device.Render());
                // Only the seeded reversal exists, so the refused amount never reached the back
                // end.
                Assert.Single(Jane.FundReversals);

                phone.Device.Type("($0.00)", "100");
                phone.Device.Tap("Submit");
                WaitFor(phone, "Confirm request");
                phone.Device.Tap("Confirm");
                WaitFor(phone, "Request submitted");
                phone.Device.Tap("OK");
                WaitFor(phone, "Amount | $100.00 | Reported", "[image trashicon]");
                // The account's reversible funds drop by the request: 1,730.40 − 100 = 1,630.40.
                Assert.Equal(1630.40m, Jane.Employee.Packages[0].Accounts[0].FundsReversal);

                phone.Device.Tap("image trashicon");
                WaitFor(phone, "Delete this request?");
                phone.Device.Tap("Delete");
                // Waits for the list to refresh: the $100 row is gone and the seeded $250 row
                // stays.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("$250.00") && !s.Contains("$100.00"), SignedIn.Wait), phone.Device.Render());
                Assert.Single(Jane.FundReversals);
                // Deleting the request gives its $100 back to the balance, which returns to the
                // seeded 1,730.40.
                Assert.Equal(1730.40m, Jane.Employee.Packages[0].Accounts[0].FundsReversal);
                Assert.Empty(phone.Device.Errors);
            }
        }
    }
}

/*
 * Runs two payment applications end to end on a phone that signs in through the login pages, then
 * checks what the back end stored and what the payment status lists. StartApplication writes a
 * small PNG into a per-test data folder, adds it to the phone's gallery, signs in and walks to the
 * category's details page. Each test then fills the details and payment method, and
 * AttachAndSubmit attaches that photo, accepts the declaration and submits. Dispose stops the
 * per-test fixture and deletes the folder.
 */
using System;
using System.IO;
using System.Linq;
using AndroidHost;
using QUALERIO.Tests.Backend;
using QUALERIO.Tests.Support;
using Xunit;

namespace QUALERIO.Tests.Payments
{
    // Rental payment and home-loan payment applications, as a user makes them in the app the launcher
    // starts: signed in through the login pages, from "Make a claim", Living expenses; the payment status then lists them.
    public class PaymentApplicationTests : IDisposable
    {
        // A 2 x 3 pixel PNG: the document in the phone's gallery.
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAIAAAADCAIAAAA2iEnWAAAAEklEQVR4nGP4z8DAwMDAwMAAAA4HAQBmJcqCAAAAAElFTkSuQmCC");
        /// <summary>
        /// The most time any wait for screen text may take before the test fails.
        /// </summary>
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        /// <summary>
        /// One fixture per instance, and so per test: each application starts from the back end's
        /// initial data.
        /// </summary>
        readonly BackendFixture _backend = new BackendFixture();
        /// <summary>
        /// A unique folder under the temp path for the phone's data and the gallery photo; the GUID
        /// in N format keeps test runs apart.
        /// </summary>
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-payments-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            _backend.Dispose();
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        AndroidDevice StartApplication(string category)
        {
            // The device is started first, since AddPhoto is a call on the started device.
            var phone = SignIn.Start(_data, _backend.Host.BaseAddress);
            var photo = Path.Combine(_data, "lease.png");
            File.WriteAllBytes(photo, Png);
            phone.AddPhoto(photo);
            SignIn.SignInToHome(phone, "jcitizen", "Secret#2024", "2468");
            TapWhen(phone, "Make a claim");
            TapWhen(phone, "Living expenses");
            TapWhen(phone, category);
            TapWhen(phone, "[Continue]");        // eligibility
            return phone;
        }

        /// <summary>
        /// Waits for the text before tapping, so the tap is not sent before the page shows it.
        /// </summary>
        static void TapWhen(AndroidDevice phone, string text)
        {
            Until(phone, text);
            phone.Tap(text);
        }

        /// <summary>
        /// Passes only when every given text is on the same screen at once; the render is the
        /// failure message.
        /// </summary>
        static void Until(AndroidDevice phone, params string[] texts)
            => Assert.True(phone.WaitUntil(s => texts.All(s.Contains), Wait), phone.Render());

        /// <summary>
        /// Number of the first screen item of the kind whose text contains the given text; with the
        /// default empty text, the first item of that kind. First throws when none matches.
        /// </summary>
        static int Numbered(AndroidDevice phone, string kind, string text = "")
            => phone.Screen().Items.First(i => i.Kind == kind && i.Text.Contains(text)).Number;

        /// <summary>From the payment details (entered): a document from the gallery, the declaration accepted, and the application sent.</summary>
        static void AttachAndSubmit(AndroidDevice phone, string title)
        {
            // Continue leaves the details; a second Continue with nothing attached must raise the
            // missing-document message before the photo is chosen.
            phone.Tap("[Continue]");
            Until(phone, "Attachments");
            phone.Tap("[Continue]");              // nothing attached yet
            Until(phone, "Please attach a document.");
            phone.Tap("[OK]");
            TapWhen(phone, "[image addphoto.png]");
            TapWhen(phone, "Choose from library");
            TapWhen(phone, "lease.png");          // in the phone's gallery
            Until(phone, "Receipts/document");
            phone.Tap("[Continue]");
            // Submit stays disabled until the declaration switch is on.
            Until(phone, "[Submit] (disabled)");
            phone.Tap("switch off");
            Until(phone, "switch on");
            phone.Tap("[Submit]");
            Until(phone, "Application submitted");
            phone.Tap("[OK]");
            // Back on the category list: the details page's title must be gone while the rental
            // payments entry shows.
            Assert.True(phone.WaitUntil(s => s.Contains("- Rental payments") && !s.Contains(title), Wait), phone.Render());
        }

        /// <summary>
        /// Opens payment status from the menu and its pending living-expenses list, then waits for
        /// the row; the device must have logged no errors over the run.
        /// </summary>
        static void PaymentStatusLists(AndroidDevice phone, string row)
        {
            phone.Tap("[menu]");
            phone.Tap("[Payment status]");
            TapWhen(phone, "Living expenses | Pending payments");
            Until(phone, row);
            Assert.Empty(phone.Errors);
        }

        [Fact]
        public void A_rental_payment_application_is_held_by_the_back_end_and_listed_in_the_payment_status()
        {
            using (var phone = StartApplication("Rental payments"))
            {
                Until(phone, "Rental details", "12 Wharf Street, Pyrmont NSW 2009");
                phone.Tap("[Continue]");
                // Continue with nothing filled in shows every required-field message at once.
                Until(phone, "Please choose the lease's start date.", "Please enter the rent amount.", "Please choose how often the rent is paid.");
                // The start date is the first picker whose text mentions a date.
                phone.Pick(Numbered(phone, "picker", "date"), "2026-12-01");
                // The lease's end: its label focuses the hidden end-date picker, whose date dialog opens.
                phone.Tap(phone.Screen().Items.Last(i => i.Text == "End date").Number);
                phone.Type(Numbered(phone, "dialog", "date"), "2027-02-28");
                phone.Tap("[OK]");
                // The rent amount is the first entry on the page.
                phone.Type(Numbered(phone, "entry"), "1450");
                // The frequency picker is the one still showing Not set.
                phone.Pick("picker Not set", "Fortnightly");
                phone.Tap("[Continue]");
                Until(phone, "Payment method");
                phone.Pick("Payment method", "Bank account");
                phone.Type("(Account name)", "Harbourside Realty Trust");
                phone.Type("(BSB)", "062-000");
                phone.Type("(Account number)", "10442288");
                AttachAndSubmit(phone, "Rental details");

                // Single fails if the application was stored more than once or not at all.
                var plan = _backend.Host.Store.FindUser("jcitizen").PaymentPlans.Single(p => p.Payee == "Harbourside Realty Trust");
                Assert.Equal(("Fortnightly", 1450m, 21, new DateTime(2026, 12, 1)), (plan.PaymentFrequency, plan.Instalment, plan.BenefitCategoryId, plan.StartDate));
                // The stored document decodes back to the exact bytes put in the gallery.
                Assert.Equal(Png, Convert.FromBase64String(plan.Documents.Single().FileData));
                // Fortnightly after 1 December 2026 to the lease's end, 28 February 2027: six payments.
                PaymentStatusLists(phone, "Harbourside Realty Trust | Active | $8,700.00");
            }
        }

        [Fact]
        public void A_home_loan_payment_application_is_held_by_the_back_end_and_listed_in_the_payment_status()
        {
            using (var phone = StartApplication("Home loan payments"))
            {
                Until(phone, "Home loan details", "Loan Provider");
                phone.Tap("[Continue]");
                Until(phone, "Please enter the loan's current balance.", "Please enter the repayment amount.", "Please choose your loan provider.");
                // The balance goes in the first entry; the entry still showing an empty quoted
                // value is then the repayment amount.
                phone.Type(Numbered(phone, "entry"), "286000");
                phone.Type(Numbered(phone, "entry", "\"\""), "1150");
                // Each picker is found by an option in its rendered text.
                phone.Pick(Numbered(phone, "picker", "<Weekly"), "Monthly");
                phone.Pick(Numbered(phone, "picker", "<Coastal"), "Coastal Home Loans");
                phone.Tap("[Continue]");
                Until(phone, "Payment method");
                phone.Pick("Payment method", "BPAY");
                phone.Type("(Biller code)", "40155");
                phone.Type("(Biller name)", "Coastal Home Loans");
                phone.Type("(Reference number)", "7788123401");
                AttachAndSubmit(phone, "Home loan details");

                // Found by the instalment, since the payee is the provider picked above.
                var plan = _backend.Host.Store.FindUser("jcitizen").PaymentPlans.Single(p => p.Instalment == 1150m);
                Assert.Equal(("Coastal Home Loans", "Monthly", 21), (plan.Payee, plan.PaymentFrequency, plan.BenefitCategoryId));
                Assert.Single(plan.Documents);
                // Monthly after today to the end of the FBT year.
                var payments = Enumerable.Range(1, 12).Count(m => DateTime.Today.AddMonths(m) <= new DateTime(DateTime.Today.Month > 3 ? DateTime.Today.Year + 1 : DateTime.Today.Year, 3, 31));
                // Invariant culture with grouping, to match the screen's currency text on any
                // machine culture.
                PaymentStatusLists(phone, "Coastal Home Loans | Active | $" + (payments * 1150m).ToString("#,0.00", System.Globalization.CultureInfo.InvariantCulture));
            }
        }
    }
}

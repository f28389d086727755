/*
 * Checks the profile's bank accounts pages on a phone signed in through SignedIn with a user moved
 * to B2C. Each of the three classes has its own class fixture and a data folder per test, deleted
 * in Dispose. Once the phone is closed, each test reads the saved account back from the fixture's
 * store. EditAccount, used by the first two classes, opens an account's panel and then its edit
 * page.
 */
using System;
using System.IO;
using System.Linq;
using AndroidHost;
using QUALERIO.Tests.Backend;
using Xunit;

namespace QUALERIO.Tests.Profile
{
    /// <summary>
    /// Edits the claims account, first with a BSB the page refuses and then with one it takes, and
    /// checks the new account after a restart.
    /// </summary>
    public class BankAccountTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly BackendFixture _backend;
        /// <summary>
        /// One folder per test; the restart in the test reuses it.
        /// </summary>
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-bank-" + Guid.NewGuid().ToString("N"));

        public BankAccountTests(BackendFixture backend) => _backend = backend;

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        [Fact]
        public void AUserChangesTheReimbursementAccountAndSeesTheNewOneAfterARestart()
        {
            using (var phone = SignedIn.FirstTime(_backend, _data, SignedIn.MovedToB2C(_backend, "jcitizen", "jane.citizen@example.com")))
            {
                // The claims account shows masked, with only the last digits of its number.
                Assert.True(phone.WaitUntil(s => s.Contains("J CITIZEN 062-000 XXXXX678"), Support.SignIn.Wait), phone.Render());
                EditAccount(phone, "Reimbursement account");
                phone.Type("(Account name)", "JANE CITIZEN");
                phone.Type("(Account number)", "55556666");
                // A BSB of the right shape that no bank uses: the page's lookup rule refuses it.
                phone.Type("(BSB)", "123-456");
                phone.Tap("Next");
                Assert.True(phone.WaitUntil(s => s.Contains("The BSB is not valid."), Support.SignIn.Wait), phone.Render());
                // The refused BSB keeps the page on the edit form.
                Assert.Contains("CURRENT ACCOUNT", phone.Render());

                phone.Type("(BSB)", "082-001");
                phone.Tap("Next");
                // A valid BSB leads on to choosing which benefits are paid into the account.
                Assert.True(phone.WaitUntil(s => s.Contains("Pay my claims into this account") && s.Contains("Living expenses"), Support.SignIn.Wait), phone.Render());
                phone.Tap("Living expenses");
                phone.Tap("Save");
                Assert.True(phone.WaitUntil(s => s.Contains("Your bank account details have been updated."), Support.SignIn.Wait), phone.Render());
                phone.Tap("OK");
                Assert.True(phone.WaitUntil(s => s.Contains("[Reimbursement account") && !s.Contains("CURRENT ACCOUNT"), Support.SignIn.Wait), phone.Render());
                phone.Back();
                // After Back, the profile shows the new name, the BSB with a dash and the number
                // masked to its last three digits: 55556666 shows as XXXXX666.
                Assert.True(phone.WaitUntil(s => s.Contains("JANE CITIZEN 082-001 XXXXX666"), Support.SignIn.Wait), phone.Render());
                Assert.Empty(phone.Errors);
            }
            var user = _backend.Host.Store.FindUser("jcitizen");
            // The store keeps the BSB as six digits with no dash.
            Assert.Equal("082001", user.BankAccounts.Single().AccountBsb);

            // SignedIn.Again on the same folder is the restart.
            using (var phone = SignedIn.Again(_backend, _data))
                Assert.True(phone.WaitUntil(s => s.Contains("JANE CITIZEN 082-001 XXXXX666"), Support.SignIn.Wait), phone.Render());
        }

        /// <summary>The profile's bank account: the accounts page, where the account's panel opens and shows its Edit.</summary>
        internal static void EditAccount(AndroidDevice phone, string account)
        {
            // Waits for each target's text before tapping it.
            phone.Tap("Bank account");
            Assert.True(phone.WaitUntil(s => s.Contains($"[{account} | +]"), Support.SignIn.Wait), phone.Render());
            phone.Tap($"[{account} | +]");
            Assert.True(phone.WaitUntil(s => s.Contains("[Edit]"), Support.SignIn.Wait), phone.Render());
            phone.Tap("[Edit]");
            Assert.True(phone.WaitUntil(s => s.Contains("CURRENT ACCOUNT"), Support.SignIn.Wait), phone.Render());
        }
    }

    /// <summary>
    /// Edits the claims account while a benefit is already paid into it.
    /// </summary>
    public class LinkedBankAccountTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly BackendFixture _backend;
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-bank-" + Guid.NewGuid().ToString("N"));

        public LinkedBankAccountTests(BackendFixture backend) => _backend = backend;

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        [Fact]
        public void ABenefitPaidIntoTheClaimsAccountChangesWithItAndCantBeUnchosen()
        {
            var user = _backend.Host.Store.FindUser("jcitizen");
            // Set in the store before sign-in, so the app loads the benefit as linked to the
            // claims account.
            user.BankAccounts.Single().IsUseReimbursementBankDetails = true;
            using (var phone = SignedIn.FirstTime(_backend, _data, SignedIn.MovedToB2C(_backend, "jcitizen", "jane.citizen@example.com")))
            {
                BankAccountTests.EditAccount(phone, "Reimbursement account");
                phone.Type("(Account name)", "JANE CITIZEN");
                // The BSB is typed without a dash.
                phone.Type("(BSB)", "733000");
                phone.Type("(Account number)", "4444");
                phone.Tap("Next");
                Assert.True(phone.WaitUntil(s => s.Contains("Paid into your claims account: changes with it."), Support.SignIn.Wait), phone.Render());
                // The row is kept so its bound model can be read after the tap.
                var row = phone.Screen().Items.First(i => i.Text.Contains("Living expenses"));
                phone.Tap(row.Number);
                // The row's element is a cell whose binding context is the row model; after the
                // tap it must still be selected.
                Assert.True(((Mobile.ViewModels.BankAccountRowModel)((Xamarin.Forms.Cell)row.Element).BindingContext).IsSelected);
                phone.Tap("Save");
                Assert.True(phone.WaitUntil(s => s.Contains("Your bank account details have been updated."), Support.SignIn.Wait), phone.Render());
                phone.Tap("OK");
            }
            var account = user.BankAccounts.Single();
            // The single stored account takes the new BSB and number.
            Assert.Equal(("733000", "4444"), (account.AccountBsb, account.AccountNumber));
        }
    }
}

namespace QUALERIO.Tests.Profile
{
    /// <summary>
    /// Changes a regular benefit's own account from the accounts page.
    /// </summary>
    public class RegularBenefitBankAccountTests : IClassFixture<BackendFixture>, IDisposable
    {
        readonly BackendFixture _backend;
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-bank-" + Guid.NewGuid().ToString("N"));

        public RegularBenefitBankAccountTests(BackendFixture backend) => _backend = backend;

        public void Dispose()
        {
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        [Fact]
        public void TheAccountsPageListsTheAccountsAndTheReportableFbtAndChangesARegularBenefitsAccount()
        {
            using (var phone = SignedIn.FirstTime(_backend, _data, SignedIn.MovedToB2C(_backend, "jcitizen", "jane.citizen@example.com")))
            {
                phone.Tap("Bank account");
                // Every account, the claims account first, and the reportable fringe benefits by FBT year.
                Assert.True(phone.WaitUntil(s => s.Contains("[Reimbursement account | +]") && s.Contains("2025/26") && s.Contains("$15310.00"), Support.SignIn.Wait), phone.Render());
                phone.Tap("[Living expenses | +]");
                // Opening the living-expenses panel shows its payee, an amount and the masked
                // number.
                Assert.True(phone.WaitUntil(s => s.Contains("Pyrmont Property Rentals") && s.Contains("$11,700.00") && s.Contains("XXXXX000"), Support.SignIn.Wait), phone.Render());
                phone.Tap("[Edit]");
                Assert.True(phone.WaitUntil(s => s.Contains("CURRENT ACCOUNT") && s.Contains("Pyrmont Property Rentals 062-000 XXXXX000"), Support.SignIn.Wait), phone.Render());
                phone.Type("(Account name)", "Carlton Lettings");
                phone.Type("(BSB)", "012-003");
                phone.Type("(Account number)", "778899");
                phone.Tap("[Save]");
                Assert.True(phone.WaitUntil(s => s.Contains("Your bank account details have been updated."), Support.SignIn.Wait), phone.Render());
                phone.Tap("OK");
                // Waits for the edit form to close before the phone is disposed.
                Assert.True(phone.WaitUntil(s => !s.Contains("CURRENT ACCOUNT"), Support.SignIn.Wait), phone.Render());
            }
            var account = _backend.Host.Store.FindUser("jcitizen").BankAccounts.Single();
            // Single also checks that the store still holds just one account after the save.
            Assert.Equal(("Carlton Lettings", "012003", "778899"), (account.AccountName, account.AccountBsb, account.AccountNumber));
        }
    }
}

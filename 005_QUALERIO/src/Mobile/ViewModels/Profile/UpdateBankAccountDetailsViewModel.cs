/*
 * Takes a replacement bank account's name, BSB and number and checks them with the field rules. It
 * waits for the BSB list that Init may have started loading, then asks the security API whether
 * payments can be made into the account. What happens next depends on which Load overload ran. For
 * the reimbursement account (RegularAccount null), it hands the entered account and the one it
 * replaces to UpdateBankAccountsContentPage. For a regular benefit's account, it saves through the
 * SecurityService channel and leaves the page after an alert.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Security;
using QUALERIO.Mobile.DTOs.Profile;
using QUALERIO.Mobile.Entities;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.Mobile.Validations;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// A new bank account's name, BSB and number (ValidationHelpers' bank-account rules: the BSB must be one the back
    /// end knows). For the reimbursement account it leads on to UpdateBankAccountsContentPage, where the user picks what
    /// is paid into it; for a regular benefit's account it saves it (SecurityService.SaveRegularBenefitBankAccount).
    /// </summary>
    public class UpdateBankAccountDetailsViewModel : BaseDataEntryViewModel
    {
        ICommand _saveCommand;
        /// <summary>
        /// Starts completed, so Save's await returns at once when Init started no BSB load because
        /// no account is signed in.
        /// </summary>
        Task _bsbLoad = Task.CompletedTask;

        public ValidatableObject<string> AccountName { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> Bsb { get; } = new ValidatableObject<string>();
        public ValidatableObject<string> AccountNumber { get; } = new ValidatableObject<string>();

        /// <summary>The account being replaced, as one line.</summary>
        public string CurrentAccount { get; set; }

        public string ErrorMessage { get; set; }

        /// <summary>
        /// "Next" on the reimbursement path, because that path only leads on to another page and
        /// saves nothing here.
        /// </summary>
        public string SaveText => RegularAccount == null ? "Next" : "Save";

        /// <summary>The reimbursement account being changed (the regular benefit's account when RegularAccount is set).</summary>
        public ReimbursementDetails Reimbursement { get; private set; }

        public RegularBenefitAccountDetails RegularAccount { get; private set; }

        /// <summary>
        /// Created once on first use. Save runs fire-and-forget, and its IsBusy check stops a
        /// second tap from starting a second save.
        /// </summary>
        public ICommand SaveCommand => _saveCommand ?? (_saveCommand = new Command(() => Save().RunForget()));

        public override void Init()
        {
            base.Init();
            // The rules must be attached before Save calls Validate on each field.
            ValidationHelpers.AddBankAccountFieldValidations(AccountName, Bsb, AccountNumber);
            // The BSB list loads on a worker thread. Save awaits it before validating, so the BSB
            // rule has the list to check against.
            if (App?.User?.Account != null)
                _bsbLoad = Task.Run(ValidBSBLookupRule.LoadBsbArray);
        }

        /// <summary>
        /// The reimbursement account to change; null: the current package's. One given by its BSB and number alone (the
        /// regular benefit accounts page's) takes its id and employee from the package that holds it.
        /// </summary>
        public void Load(ReimbursementDetails details)
        {
            // With no details given, the current package's reimbursement account is used. A
            // missing account or package leaves ID and EmployeeId at 0, and SourceType falls back
            // to NotSet.
            if (details == null)
            {
                var account = ProfileViewModel.ReimbursementAccount(App);
                var package = ProfileViewModel.CurrentPackage(App);
                details = new ReimbursementDetails
                {
                    ID = account?.ID ?? 0, EmployeeId = package?.EmployeeID ?? 0, Name = account?.Name, Bsb = account?.BSBNo,
                    AccountNo = account?.AccountNo, SourceType = account?.SourceType ?? package?.SourceType ?? SystemType.NotSet
                };
            }
            else if (details.ID == 0)
            {
                // Pairs every package with each of its reimbursement accounts and takes the first
                // whose number and BSB both match. Null package or account lists count as empty.
                var owner = (App.User.Employee?.Packages ?? new Package[0]).SelectMany(p => (p.ReimbursementAccounts ?? new ReimbursementAccount[0]).Select(a => (p, a)))
                    .FirstOrDefault(x => x.a.AccountNo == details.AccountNo && x.a.BSBNo == details.Bsb);
                // With no match, FirstOrDefault returns the tuple (null, null), so ID and
                // EmployeeId stay 0.
                details.ID = owner.a?.ID ?? 0;
                details.EmployeeId = owner.p?.EmployeeID ?? 0;
            }
            Reimbursement = details;
            Title = Resources.AppText.Profile.SubTitleBankAccount;
            // When Name is null, the interpolated text starts with a space, which Trim removes.
            CurrentAccount = $"{details.Name} {RegularBenefitAccountDetails.Format(details.Bsb, details.AccountNo)}".Trim();
        }

        /// <summary>A regular benefit's account.</summary>
        public void Load(RegularBenefitAccountDetails details)
        {
            // Setting RegularAccount switches Save to the direct-save path and SaveText to "Save".
            // Reimbursement is left as it was.
            RegularAccount = details;
            Title = details.BenefitName;
            CurrentAccount = $"{details.AccountName} {RegularBenefitAccountDetails.Format(details.Bsb, details.AccountNo)}".Trim();
        }

        async Task Save()
        {
            if (IsBusy)
                return;
            IsBusy = true;
            ErrorMessage = null;
            try
            {
                await _bsbLoad;
                // The three results are gathered into an array rather than joined with &&, so
                // every field is validated and each one shows its own error.
                var valid = new[] { AccountName.Validate(), Bsb.Validate(), AccountNumber.Validate() };
                HasValidationErrors = Array.IndexOf(valid, false) >= 0;
                if (HasValidationErrors)
                    return;
                // Hyphens are dropped before trimming. For example, "062-000 " becomes "062000".
                var bsb = Bsb.Value.Replace("-", "").Trim();
                var check = await new ApiService<ISecurityServiceApi>().GetApi(Fusillade.Priority.UserInitiated)
                    .CheckROLBankAccountValidforUpdate(new CheckROLBankAccountRequest { AuthAccount = App.User.Account, BsbNo = bsb, AccountNo = AccountNumber.Value.Trim() });
                // A failed HTTP status and a false answer both give the same message, and nothing
                // is saved.
                if (!check.IsSuccessStatusCode || !await check.GetResult<bool>())
                {
                    ErrorMessage = "Payments can't be made into this account. Please check its details.";
                    return;
                }
                if (RegularAccount == null)
                {
                    // The ID, employee and source come from the account being replaced. An ID of 0
                    // makes the next page treat the save as adding a new account.
                    var newAccount = new ReimbursementDetails
                    {
                        ID = Reimbursement.ID, EmployeeId = Reimbursement.EmployeeId, Name = AccountName.Value.Trim(), Bsb = bsb,
                        AccountNo = AccountNumber.Value.Trim(), SourceType = Reimbursement.SourceType
                    };
                    // Building and pushing the next page is marshalled to the main thread.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        var page = new UpdateBankAccountsContentPage();
                        ((UpdateBankAccountsViewModel)page.ViewModel).Load(newAccount, Reimbursement);
                        App.PushPage(page);
                    });
                    return;
                }
                var service = ApiConfig.CreateChannel<SecurityService>("SecurityService");
                // IsUseReimbursementBankDetails false with status New gives the benefit its own
                // account, separate from the claims account.
                var account = new RegularBenefitBankAccount
                {
                    RegularBankAccountId = RegularAccount.RegularBankAccountId, BenefitId = RegularAccount.BenefitId, EmployeeId = RegularAccount.EmployeeId,
                    BenefitName = RegularAccount.BenefitName, AccountName = AccountName.Value.Trim(), AccountBsb = bsb, AccountNumber = AccountNumber.Value.Trim(),
                    IsUseReimbursementBankDetails = false, RegularBenefitBankAccountStatusId = (int)RegularBenefitBankAccountStatus.New, SourceType = RegularAccount.SourceType
                };
                // FromAsync turns the channel's Begin/End pair into an awaitable Task<bool>.
                var saved = await Task.Factory.FromAsync(
                    (callback, state) => service.BeginSaveRegularBenefitBankAccount(App.User.Account, new[] { account }, callback, state),
                    service.EndSaveRegularBenefitBankAccount, null);
                if (!saved)
                {
                    ErrorMessage = "Your bank account details could not be updated.";
                    return;
                }
                IsDataStale = false;
                // The page is popped only when the user dismisses the alert.
                Device.BeginInvokeOnMainThread(() => App.DisplayAlert(Resources.AppText.Profile.BankAccountDetailsUpdatedSuccessfully,
                    Resources.AppText.Profile.BankAccountDetailsUpdateDelayInfo, Resources.AppText.CommonText.OKText, () => App.PopPage()).RunForget());
            }
            catch (Exception ex)
            {
                // Any exception, from the check call or from the channel, is logged at Debug level
                // and shown as one retry message.
                Logging.Log(ex, LogLevel.Debug);
                ErrorMessage = "Your bank account details could not be updated. Please try again.";
            }
            finally
            {
                // Runs on every path, including the early returns for validation and the API
                // check.
                IsBusy = false;
            }
        }
    }
}

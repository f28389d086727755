/*
 * Lets the user choose what a new bank account is paid into. A "Claims" row is always present and
 * starts selected. When loaded in the background, a second group lists the employee's processed
 * regular benefit accounts. Benefits already paid into the claims account are disabled rows whose
 * selection follows the Claims row through Toggled. Save sends the claims account and the chosen
 * benefit accounts as two separate calls and marks the rows that failed. Only when nothing fails
 * does it show an alert and go back two pages. Load must run first, because it sets NewAccount and
 * _claims, which every other member uses.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Entities;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using Profile = QUALERIO.Mobile.Resources.AppText.Profile;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// Where a new bank account is to be paid into: the claims (reimbursement) account and each regular benefit paid
    /// into a bank account (SecurityService.GetRegularBenefitAccountDetailsList). A benefit paid into the claims account
    /// changes with it. Saving sends SaveReimbursementDetails and SaveRegularBenefitBankAccount for what is chosen.
    /// </summary>
    public class UpdateBankAccountsViewModel : QUALERIONewContentViewModel
    {
        ICommand _saveCommand;
        /// <summary>
        /// The only row with a null Account. Toggled and Save recognise it by reference.
        /// </summary>
        BankAccountRowModel _claims;
        ReimbursementDetails _current;

        public ObservableCollection<BankAccountGroup> Groups { get; } = new ObservableCollection<BankAccountGroup>();

        public ReimbursementDetails NewAccount { get; private set; }

        public string ErrorMessage { get; set; }

        public ICommand SaveCommand => _saveCommand ?? (_saveCommand = new Command(() => Save().RunForget()));

        public void Load(ReimbursementDetails newAccount, ReimbursementDetails current)
        {
            NewAccount = newAccount;
            _current = current;
            Title = $"{newAccount.Name} {RegularBenefitAccountDetails.Format(newAccount.Bsb, newAccount.AccountNo)}";
            // The Claims row starts selected, so saving with no other change replaces just the
            // claims account.
            _claims = new BankAccountRowModel(this) { Text = "Claims", Detail = $"{current.Name} {RegularBenefitAccountDetails.Format(current.Bsb, current.AccountNo)}".Trim(), IsSelected = true };
            Groups.Add(new BankAccountGroup(Profile.UpdateBankAccountClaimsBenefitHeadingText) { _claims });
            // Fire-and-forget: the page can be used before the benefit rows arrive, and a failed
            // load only logs, leaving the Claims group alone.
            LoadRegularBenefitAccounts().RunForget();
        }

        async Task LoadRegularBenefitAccounts()
        {
            try
            {
                var service = ApiConfig.CreateChannel<SecurityService>("SecurityService");
                // Only accounts in Processed status are requested.
                var accounts = await Task.Factory.FromAsync(
                    (callback, state) => service.BeginGetRegularBenefitAccountDetailsList(App.User.Account, (int)RegularBenefitBankAccountStatus.Processed, callback, state),
                    service.EndGetRegularBenefitAccountDetailsList, null);
                // Benefits of other employees are left out, for example those of another package.
                var rows = accounts.Where(a => a.EmployeeId == NewAccount.EmployeeId).Select(a =>
                {
                    // A null flag counts as not linked. A linked row is selected but disabled,
                    // because it changes with the claims account rather than on its own.
                    var linked = a.IsUseReimbursementBankDetails == true;
                    return new BankAccountRowModel(this)
                    {
                        Account = a, Text = a.BenefitName, Detail = $"{a.AccountName} {RegularBenefitAccountDetails.Format(a.AccountBsb, a.AccountNumber)}",
                        IsEnabled = !linked, IsSelected = linked, InfoText = linked ? Profile.UpdateBankAccountBenefitAlsoUpdatedMessage : null
                    };
                }).ToList();
                // The group is added only when it has rows, and on the main thread because Groups
                // is bound to the list.
                if (rows.Count > 0)
                    Device.BeginInvokeOnMainThread(() => Groups.Add(new BankAccountGroup(Profile.UpdateBankAccountOtherBenefitHeadingText, rows)));
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug);
            }
        }

        /// <summary>A row was tapped: the claims row carries the benefits paid into it with it.</summary>
        internal void Toggled(BankAccountRowModel row)
        {
            // Only the Claims row carries other rows with it.
            if (row != _claims)
                return;
            // Unticking Claims unticks every linked benefit, and ticking it ticks them again.
            // Being disabled, they can't be toggled alone.
            foreach (var linked in Groups.SelectMany(g => g).Where(r => r.Account?.IsUseReimbursementBankDetails == true))
                linked.IsSelected = row.IsSelected;
        }

        async Task Save()
        {
            if (IsBusy)
                return;
            // Disabled (linked) rows and the Claims row are left out. Linked benefits follow
            // through the reimbursement save rather than being sent themselves.
            var chosen = Groups.SelectMany(g => g).Where(r => r.IsSelected && r.IsEnabled && r != _claims).ToList();
            // With Claims unticked and no benefit chosen, nothing is sent.
            ErrorMessage = !_claims.IsSelected && chosen.Count == 0 ? "Choose what is to be paid into this account." : null;
            if (ErrorMessage != null)
                return;
            IsBusy = true;
            var service = ApiConfig.CreateChannel<SecurityService>("SecurityService");
            var failed = false;
            // Clears row errors left by an earlier attempt.
            foreach (var row in Groups.SelectMany(g => g))
                row.ErrorText = null;
            try
            {
                if (_claims.IsSelected)
                {
                    var account = new ReimbursementBenefitAccount
                    {
                        ID = NewAccount.ID, EmployeeId = NewAccount.EmployeeId, Name = NewAccount.Name, BSBNo = NewAccount.Bsb, AccountNo = NewAccount.AccountNo,
                        SourceType = NewAccount.SourceType, PrimaryYN = true, LastUpdatedOn = DateTime.Now
                    };
                    // The last argument passes whether the account has no ID yet.
                    var saved = await Task.Factory.FromAsync(
                        (callback, state) => service.BeginSaveReimbursementDetails(App.User.Account, account, App.User.Employee.ProfileID, NewAccount.ID == 0, callback, state),
                        service.EndSaveReimbursementDetails, null);
                    // On success, the app's package copy takes the new details. A failure marks
                    // the Claims row, but the benefit save still runs.
                    if (saved)
                        KeepReimbursementAccount();
                    else
                        failed = Fail(_claims);
                }
                if (chosen.Count > 0)
                {
                    var accounts = chosen.Select(r => r.Account).ToArray();
                    // Changes the rows' own account objects in place before sending, so they keep
                    // the new details even if the save fails.
                    foreach (var a in accounts)
                    {
                        a.AccountName = NewAccount.Name;
                        a.AccountBsb = NewAccount.Bsb;
                        a.AccountNumber = NewAccount.AccountNo;
                        a.RegularBenefitBankAccountStatusId = (int)RegularBenefitBankAccountStatus.New;
                    }
                    var saved = await Task.Factory.FromAsync(
                        (callback, state) => service.BeginSaveRegularBenefitBankAccount(App.User.Account, accounts, callback, state),
                        service.EndSaveRegularBenefitBankAccount, null);
                    if (!saved)
                        failed = chosen.Select(Fail).ToList().Any();
                }
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug);
                failed = true;
                // Rows already marked before the exception keep their errors.
                ErrorMessage = "Your bank account details could not be updated. Please try again.";
            }
            finally
            {
                IsBusy = false;
            }
            if (failed)
                return;
            // An account without an ID was added rather than changed, and the alert texts follow
            // that.
            var added = NewAccount.ID == 0;
            Device.BeginInvokeOnMainThread(() => App.DisplayAlert(
                added ? Profile.BankAccountDetailsAddedSuccessfully : Profile.BankAccountDetailsUpdatedSuccessfully,
                added ? Profile.BankAccountDetailsNewDelayInfo : Profile.BankAccountDetailsUpdateDelayInfo, Resources.AppText.CommonText.OKText, () =>
                {
                    // Back past the details page to where the change started.
                    App.PopPage(false);
                    App.PopPage();
                }).RunForget());
        }

        static bool Fail(BankAccountRowModel row)
        {
            // Always returns true, so it can be assigned straight to the failed flag.
            row.ErrorText = "This account could not be updated.";
            return true;
        }

        /// <summary>The app's copy of the package takes the saved account, as the back end now has it.</summary>
        void KeepReimbursementAccount()
        {
            var account = ProfileViewModel.ReimbursementAccount(App);
            // Without a reimbursement account in the app's copy, nothing is updated locally.
            if (account == null)
                return;
            account.Name = NewAccount.Name;
            account.BSBNo = NewAccount.Bsb;
            account.AccountNo = NewAccount.AccountNo;
        }
    }

    /// <summary>A heading and its rows.</summary>
    public class BankAccountGroup : List<BankAccountRowModel>
    {
        /// <summary>
        /// A null rows argument gives an empty group.
        /// </summary>
        public BankAccountGroup(string heading, IEnumerable<BankAccountRowModel> rows = null) : base(rows ?? new BankAccountRowModel[0])
        {
            Heading = heading;
        }

        public string Heading { get; }
    }

    /// <summary>A row of UpdateBankAccountsContentPage's list (the page's row templates bind these members).</summary>
    public class BankAccountRowModel : ObservableObject
    {
        readonly UpdateBankAccountsViewModel _owner;

        public BankAccountRowModel(UpdateBankAccountsViewModel owner)
        {
            _owner = owner;
            // Disabled rows ignore taps. A tap flips the selection first and then tells the owner,
            // so Toggled sees the new state.
            ToggleSelectedCommand = new Command(() =>
            {
                if (!IsEnabled)
                    return;
                IsSelected = !IsSelected;
                _owner.Toggled(this);
            });
        }

        /// <summary>The regular benefit's account (null for the claims row).</summary>
        public RegularBenefitBankAccount Account { get; set; }

        public string Text { get; set; }
        public string Detail { get; set; }
        public bool IsSelected { get; set; }
        public bool IsEnabled { get; set; } = true;
        public string InfoText { get; set; }
        /// <summary>
        /// True only when InfoText has text; the same holds for HasError with ErrorText below.
        /// </summary>
        public bool HasInfoText => !string.IsNullOrEmpty(InfoText);
        public string ErrorText { get; set; }
        public bool HasError => !string.IsNullOrEmpty(ErrorText);
        public ICommand ToggleSelectedCommand { get; }
    }
}

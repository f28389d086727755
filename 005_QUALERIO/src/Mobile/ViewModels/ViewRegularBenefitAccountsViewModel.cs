/*
 * Loads two lists for the bank account pages from the security service. Each list has its own
 * async void method, which reports completion only by raising an event. LoadDetails sends every
 * benefit of every package in one request and places the answer behind the packages' reimbursement
 * accounts in Accounts. LoadReportableFbtEntries asks for the entries of the current package, or
 * of the first one, and stores them in Entries. Both events fire whether the call succeeded or
 * failed, so a page can stop waiting either way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Entities;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The employee's regular benefit accounts (the reimbursement accounts of each package, then each benefit's regular
    /// payments, GetRegularMultipleBenefitAccounts) and the reportable fringe benefits by FBT year (GetReportableFbtEntries).
    /// Texts are the CMS section "RegularBenefitAccounts".
    /// </summary>
    public class ViewRegularBenefitAccountsViewModel : QUALERIONewContentViewModel
    {
        /// <summary>
        /// The CMS section for every text property below and for the reimbursement accounts' shared
        /// name.
        /// </summary>
        const string Section = "RegularBenefitAccounts";

        public event EventHandler BenefitAccountsLoaded;

        public event EventHandler EntriesLoaded;

        /// <summary>
        /// Replaced as a whole on each successful load. A failed load leaves the previous list,
        /// which starts out empty.
        /// </summary>
        public List<RegularBenefitAccountDetails> Accounts { get; private set; } = new List<RegularBenefitAccountDetails>();

        public List<ReportableFbtEntry> Entries { get; private set; } = new List<ReportableFbtEntry>();

        /// <summary>
        /// Each text's CMS key is the property's own name through nameof, so renaming a property
        /// changes the key it reads.
        /// </summary>
        public string NoRegularBenefitAccountDescription => CMS.GetValue(Section, nameof(NoRegularBenefitAccountDescription));
        public string ReportableBenefitHeading => CMS.GetValue(Section, nameof(ReportableBenefitHeading));
        public string ReportableBenefitDescription => CMS.GetValue(Section, nameof(ReportableBenefitDescription));
        public string RegularBankAnnualBudgetText => CMS.GetValue(Section, nameof(RegularBankAnnualBudgetText));
        public string RegularBankPaymentCycleText => CMS.GetValue(Section, nameof(RegularBankPaymentCycleText));
        public string RegularBankAccountNameText => CMS.GetValue(Section, nameof(RegularBankAccountNameText));
        public string RegularBankAccountNoText => CMS.GetValue(Section, nameof(RegularBankAccountNoText));
        public string RegularBankAccountBsbText => CMS.GetValue(Section, nameof(RegularBankAccountBsbText));
        public string RegularBenefitTerminationMessage => CMS.GetValue(Section, nameof(RegularBenefitTerminationMessage));
        public string EditRegularBenefitAccountLabel => CMS.GetValue(Section, nameof(EditRegularBenefitAccountLabel));
        public string AddRegularBenefitAccountLabel => CMS.GetValue(Section, nameof(AddRegularBenefitAccountLabel));
        public string RegularBankNoEditMessage => CMS.GetValue(Section, nameof(RegularBankNoEditMessage));

        public ViewRegularBenefitAccountsViewModel() => Title = Resources.AppText.Profile.SubTitleBankAccount;

        /// <summary>
        /// A new channel is created for each load call.
        /// </summary>
        static SecurityService Channel() => ApiConfig.CreateChannel<SecurityService>("SecurityService");

        /// <summary>
        /// No employee, or no packages, gives an empty sequence instead of null.
        /// </summary>
        IEnumerable<Package> Packages => App.User.Employee?.Packages ?? new Package[0];

        public async void LoadDetails()
        {
            try
            {
                // Each benefit is paired with its package, so the answer's benefit IDs can be
                // traced back to an employee and a name. A null benefit array counts as empty.
                var benefits = Packages.SelectMany(p => (p.Benefits ?? new Benefit[0]).Select(b => (p, b))).ToList();
                var details = benefits.Select(x => new BenefitDetails { BenefitId = x.b.ID, EmployeeId = x.p.EmployeeID, EmployerId = x.p.Employer?.ID ?? 0, SourceType = (int)x.p.SourceType }).ToArray();
                var service = Channel();
                // FromAsync turns the Begin/End call pair into a Task. A null answer counts as no
                // regular accounts.
                var regular = await Task.Factory.FromAsync(
                    (callback, state) => service.BeginGetRegularMultipleBenefitAccounts(App.User.Account, details, callback, state),
                    service.EndGetRegularMultipleBenefitAccounts, null) ?? new RegularBenefitAccount[0];
                // Reimbursement accounts come from the packages themselves, one entry per account,
                // all under the same CMS name. They are listed before the regular accounts.
                var reimbursement = Packages.SelectMany(p => (p.ReimbursementAccounts ?? new ReimbursementAccount[0]).Select(a => new RegularBenefitAccountDetails
                {
                    EmployeeId = p.EmployeeID, BenefitName = CMS.GetValue(Section, "ReimbursementAccountName"), AccountName = a.Name,
                    AccountNo = a.AccountNo, Bsb = a.BSBNo, IsReimbursementAccount = true, SourceType = a.SourceType
                }));
                // Each regular account takes its owner from the first pair with the same benefit
                // ID. With no such pair, the default tuple leaves EmployeeId at 0 and BenefitName
                // null.
                Accounts = reimbursement.Concat(from r in regular
                    let owner = benefits.FirstOrDefault(x => x.b.ID == r.BenefitId)
                    select new RegularBenefitAccountDetails
                    {
                        BenefitId = r.BenefitId, EmployeeId = owner.p?.EmployeeID ?? 0,
                        BenefitName = owner.b?.Name,
                        AccountName = r.AccountName, AccountNo = r.AccountNumber, Bsb = r.AccountBsb,
                        AnnualBudget = r.AnnualPaymentAmount, PayCycleAmount = r.PaymentAmount, PaymentCycle = r.PaymentFrequency,
                        TerminationDate = r.TerminationDate, IsInValidTerminationDate = r.IsInValidTerminationDate,
                        // A variable payment is set up by the back office; a fixed one's bank account the user may change.
                        AllowEdit = !r.IsVariablePayment, SourceType = r.SourceType
                    }).ToList();
            }
            catch (Exception ex)
            {
                // On failure, Accounts keeps its earlier value and the generic error is shown.
                Logging.Log(ex, LogLevel.Error);
                ShowError(CMS.GetValue("ErrorPage", "Error53Generic"), null);
            }
            // Raised after success and failure alike, since an async void method gives callers
            // nothing else to wait on.
            BenefitAccountsLoaded?.Invoke(this, EventArgs.Empty);
        }

        public async void LoadReportableFbtEntries()
        {
            try
            {
                // Without a current package the first one is used. With no package at all, the
                // request goes out with IDs of 0 and SystemType.NotSet.
                var package = App.User.CurrentPackage ?? Packages.FirstOrDefault();
                var service = Channel();
                var entries = await Task.Factory.FromAsync(
                    (callback, state) => service.BeginGetReportableFbtEntries(App.User.Account,
                        new ReportableFbtDetails { EmployeeId = package?.EmployeeID ?? 0, EmployerId = package?.Employer?.ID ?? 0, PackageType = package?.SourceType ?? SystemType.NotSet },
                        callback, state),
                    service.EndGetReportableFbtEntries, null);
                // A null answer gives an empty list.
                Entries = entries?.ToList() ?? new List<ReportableFbtEntry>();
            }
            catch (Exception ex)
            {
                // The failure is only logged, with no error shown, and Entries keeps its earlier
                // value.
                Logging.Log(ex, LogLevel.Error);
            }
            // Raised whether or not the request succeeded.
            EntriesLoaded?.Invoke(this, EventArgs.Empty);
        }
    }
}

/*
 * Init reads the selected employee and employer and offers destinations according to the package's
 * super settings. It then fetches the payroll numbers and the available balance, and hands that
 * balance to the amount rule. Submit validates, confirms, sends AddFundReversal and then lowers
 * the kept balance. GetBalances and AdjustKeptBalance are static so the other funds-reversal view
 * models share them. They work on the balances ICacheService keeps, within a freshness window.
 * Submit relies on the ids and the rule limit that Init stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Fusillade;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Employee;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.Enums;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Services.Contracts;
using QUALERIO.Mobile.Validations;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using FundsReversalText = QUALERIO.Mobile.Resources.AppText.FundsReversal;

namespace QUALERIO.Mobile.ViewModels.FundsReversal
{
    /// <summary>
    /// A request to return funds of the selected package (AddFundReversal): an amount up to the available balance, the
    /// payroll number (asked for when the employee has more than one) and where the funds go.
    /// </summary>
    public class ReturnToPayrollRequestViewModel : BaseViewModel
    {
        /// <summary>Refuses an amount of nothing or above the available balance.</summary>
        class AmountRule : IValidationRule<decimal>
        {
            /// <summary>
            /// Available stays 0 until Init sets it, so every amount fails before then. With
            /// Available 150, an amount of 0 fails, 150 passes and 150.01 fails.
            /// </summary>
            public decimal Available { get; set; }
            public string ValidationMessage { get; set; }
            public bool Check(decimal value) => value > 0 && value <= Available;
        }

        /// <summary>
        /// One instance is kept so that Init can raise its limit and reword its message after the
        /// constructor has attached it to Amount.
        /// </summary>
        readonly AmountRule _amountRule = new AmountRule();
        decimal _available;
        /// <summary>
        /// Init sets these ids, and Submit reuses them, so the request goes to the pair that was
        /// read when the page loaded.
        /// </summary>
        int _employeeId, _employerId;

        public ReturnToPayrollRequestViewModel()
        {
            Amount.Validations.Add(_amountRule);
            // The payroll number must not be blank. Init fills it by itself only when exactly one
            // number exists.
            SelectedPayrollNumber.Validations.Add(new IsNotBlank<string> { ValidationMessage = "Choose a payroll number." });
        }

        /// <summary>
        /// The page is popped only when the user picks the positive button.
        /// </summary>
        public ICommand CancelCommand => new Command(async () =>
        {
            if (await App.MainPage.DisplayAlert(FundsReversalText.CancelReversalMessageTitleText, FundsReversalText.CancelReversalMessageText,
                FundsReversalText.CancelReversalMessagePositiveText, FundsReversalText.CancelReversalMessageNegativeText))
                App.PopPage();
        });

        public string AvailableBalanceText { get; set; }

        public ValidatableObject<decimal> Amount { get; } = new ValidatableObject<decimal>();

        /// <summary>
        /// A null list or a list of one gives false, which hides the picker. In the single case
        /// Init has already selected that number.
        /// </summary>
        public bool ShowPayrollNumbers => PayrollNumbers?.Count > 1;

        public List<string> PayrollNumbers { get; set; }

        public ValidatableObject<string> SelectedPayrollNumber { get; } = new ValidatableObject<string>();

        /// <summary>
        /// The payment type starts as LumpSum.
        /// </summary>
        public ValidatableObject<FundReversalPaymentType> SelectedPaymentType { get; } = new ValidatableObject<FundReversalPaymentType> { Value = FundReversalPaymentType.LumpSum };

        /// <summary>Where the funds may go, as the content words it (taxed as wages; superannuation where the package allows).</summary>
        public List<string> SendToItems { get; set; }

        public ValidatableObject<string> SelectedSendTo { get; } = new ValidatableObject<string>();

        public string DisclaimerText => FundsReversalText.DisclaimerText;

        public ICommand SubmitCommand => new Command(Submit);

        /// <summary>
        /// Each read builds a new API client.
        /// </summary>
        static IEmployeeServiceApi Api => new ApiService<IEmployeeServiceApi>().GetApi(Priority.UserInitiated);

        /// <summary>
        /// Init is async void, so its failures are handled inside it, and the finally block always
        /// clears IsBusy.
        /// </summary>
        public override async void Init()
        {
            Title = FundsReversalText.ReturnToPayroll;
            IsBusy = true;
            try
            {
                (_employeeId, _employerId) = EmployeeExtensions.GetSelectedEmployeeIdAndEmployerId();
                // First throws when no package matches, and a package without an employer never
                // matches. The throw lands in the catch below.
                var package = App.User.Employee.Packages.First(p => p.EmployeeID == _employeeId && p.Employer?.ID == _employerId);
                // Superannuation is offered only when both the package and its employer allow it.
                // Taxed-as-wages is always first, and it is preselected.
                SendToItems = package.IsSuperConfigured && package.Employer.isSuperEligibleForEmployer
                    ? new List<string> { FundsReversalText.SendToTaxedAsWages, FundsReversalText.SendToSuperannuation }
                    : new List<string> { FundsReversalText.SendToTaxedAsWages };
                SelectedSendTo.Value = SendToItems[0];
                PayrollNumbers = (await Api.GetEmployeePayrollNumbers(new GetEmployeePayrollNumbersRequest { AuthAccount = App.User.Account, EmployeeId = _employeeId, EmployerId = _employerId }).GetResult<string[]>()).ToList();
                if (PayrollNumbers.Count == 1)
                    SelectedPayrollNumber.Value = PayrollNumbers[0];
                _available = (await GetBalances(App, _employeeId, _employerId)).Available;
                AvailableBalanceText = _available.ToCurrencyDisplay();
                // The limit and its message are updated only after the balance is known, so the
                // message quotes the same figure that the check uses.
                _amountRule.Available = _available;
                _amountRule.ValidationMessage = $"Enter an amount of up to your available balance of {AvailableBalanceText}.";
            }
            catch (Exception ex)
            {
                App.LogError(ex, "ReturnToPayrollRequest");
                // If loading fails, the page is popped once the alert is dismissed.
                await App.DisplayAlert(FundsReversalText.ReturnFunds, FundsReversalText.LoadingErrorMessage, Resources.AppText.CommonText.OKText, () => App.PopPage());
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The order is amount, then payroll number, then confirmation, then send. A failure at any
        /// step stops the rest.
        /// </summary>
        async void Submit()
        {
            // A bad amount returns without an alert, unlike the payroll number below.
            if (!Amount.Validate())
                return;
            if (!SelectedPayrollNumber.Validate())
            {
                await App.DisplayAlert(FundsReversalText.ReturnFunds, SelectedPayrollNumber.Errors.First(), Resources.AppText.CommonText.OKText);
                return;
            }
            // The destination is decided by comparing the chosen text with the superannuation
            // text, so both must come from the same resource.
            var toSuper = SelectedSendTo.Value == FundsReversalText.SendToSuperannuation;
            if (!await App.MainPage.DisplayAlert(FundsReversalText.ConfirmAmountReversalMessageTitleText,
                toSuper ? FundsReversalText.ConfirmAmountReversalSuperannuationMessageText : FundsReversalText.ConfirmAmountReversalTaxedAsWagesMessageText,
                FundsReversalText.ConfirmAmountReversalMessagePositiveText, FundsReversalText.ConfirmAmountReversalMessageNegativeText))
                return;
            IsBusy = true;
            try
            {
                await Api.AddFundReversal(new AddFundReversalRequest
                {
                    AuthAccount = App.User.Account, EmployeeId = _employeeId, EmployerId = _employerId, Amount = Amount.Value,
                    PayrollNumber = SelectedPayrollNumber.Value, FundReversalType = toSuper ? FundReversalType.Super : FundReversalType.Payroll
                }).GetResult<FundReversalRequestHistoryItem>();
                // After a successful send, the kept available balance falls by the amount. For
                // example, kept 200 and amount 50 gives 150. This happens only while the kept
                // value is fresh.
                await AdjustKeptBalance(_employeeId, _employerId, -Amount.Value);
            }
            catch (Exception ex)
            {
                App.LogError(ex, "AddFundReversal");
                await App.DisplayAlert(FundsReversalText.ReturnFunds, Resources.AppText.CommonText.GeneralErrorMessageText, Resources.AppText.CommonText.OKText);
                // Returning here skips the success alert, and the finally block still clears
                // IsBusy first.
                return;
            }
            finally
            {
                IsBusy = false;
            }
            await App.DisplayAlert(FundsReversalText.SubmittedSuccessfulMessageTitle, FundsReversalText.SubmittedSuccessfulMessageText, Resources.AppText.CommonText.OKText, () => App.PopPage());
        }

        /// <summary>
        /// For example, with an expiry of 15 minutes, balances kept 10 minutes ago count as fresh
        /// and ones kept 20 minutes ago do not.
        /// </summary>
        static bool IsKeptBalanceFresh(DateTime keptAt) => DateTime.Now - keptAt < TimeSpan.FromMinutes(AppSettings.BalancesLocalCacheExpiryMinutes);

        /// <summary>
        /// The package's balances: those kept on the phone while younger than BalancesLocalCacheExpiryMinutes (they count
        /// the requests made since), else the primary account's from the back end, then kept.
        /// </summary>
        internal static async Task<(decimal Available, decimal Held)> GetBalances(App app, int employeeId, int employerId)
        {
            var cache = DependencyService.Get<ICacheService>();
            // Fresh kept balances are returned as they are. Otherwise the back end's FundsReversal
            // becomes Available and HeldFunds becomes Held, and both are kept.
            if (IsKeptBalanceFresh(await cache.GetLastLocalCacheTime(employeeId, employerId)))
                return await cache.GetCurrentEmployeeBalances(employeeId, employerId);
            var account = await Api.GetPrimaryEmployeeAccount(new GetPrimaryEmployeeAccountRequest { AuthAccount = app.User.Account, EmployeeId = employeeId, EmployerId = employerId }).GetResult<Account>();
            // Balances read from the back end are stored with true, while AdjustKeptBalance stores
            // its adjusted ones with false.
            await cache.SetCurrentEmployeeBalances(employeeId, employerId, account.FundsReversal, account.HeldFunds, true);
            return (account.FundsReversal, account.HeldFunds);
        }

        /// <summary>A request made or deleted changes the kept available balance until the back end's is read again.</summary>
        internal static async Task AdjustKeptBalance(int employeeId, int employerId, decimal change)
        {
            var cache = DependencyService.Get<ICacheService>();
            // Stale balances are left alone, because the next GetBalances replaces them with the
            // back end's figures.
            if (!IsKeptBalanceFresh(await cache.GetLastLocalCacheTime(employeeId, employerId)))
                return;
            var (available, held) = await cache.GetCurrentEmployeeBalances(employeeId, employerId);
            // Only the available amount changes. For example, kept (100, 20) with a change of -30
            // becomes (70, 20).
            await cache.SetCurrentEmployeeBalances(employeeId, employerId, available + change, held, false);
        }
    }
}

/*
 * Shows the available balance of the selected employee and employer on every appearance, using
 * ReturnToPayrollRequestViewModel.GetBalances, which may answer from the balances kept on the
 * phone. Two commands lead on from here, to a claim or to the return-to-payroll page.
 */
using System;
using System.Windows.Input;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using FundsReversalText = QUALERIO.Mobile.Resources.AppText.FundsReversal;

namespace QUALERIO.Mobile.ViewModels.FundsReversal
{
    /// <summary>The selected package's available balance, and the ways to spend it: a claim, or a return to payroll.</summary>
    public class BalancesAndTransactionsViewModel : BaseViewModel
    {
        public string AvailableBalanceText { get; set; }

        /// <summary>
        /// Both commands are built anew on each read of the property.
        /// </summary>
        public ICommand MakeAClaimCommand => new Command(() => App.StartClaim());

        public ICommand ReturnToPayrollCommand => new Command(() => App.PushPage(AppPage.RETURN_TO_PAYROLL_PAGE));

        public override void Init()
        {
            Title = FundsReversalText.BalancesAndTransactionsTitle;
        }

        /// <summary>
        /// Because this is async void, every failure must be caught here. On failure the error is
        /// logged and shown, and AvailableBalanceText keeps its earlier value.
        /// </summary>
        public override async void OnAppearing()
        {
            try
            {
                var (employeeId, employerId) = EmployeeExtensions.GetSelectedEmployeeIdAndEmployerId();
                AvailableBalanceText = (await ReturnToPayrollRequestViewModel.GetBalances(App, employeeId, employerId)).Available.ToCurrencyDisplay();
            }
            catch (Exception ex)
            {
                App.LogError(ex, "GetPrimaryEmployeeAccount");
                ShowError(FundsReversalText.LoadingErrorMessage, null);
            }
        }
    }
}

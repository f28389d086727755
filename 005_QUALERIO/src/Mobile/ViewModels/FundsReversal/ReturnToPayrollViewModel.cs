/*
 * Each appearance fetches the request history and wraps every request in a HistoryItem, and all
 * rows share one delete command. Delete confirms with the user, calls DeleteFundReversal, and
 * gives the amount back to the kept balance through
 * ReturnToPayrollRequestViewModel.AdjustKeptBalance. It then reloads by calling OnAppearing again.
 * A new request is refused while any request lacks a DateReported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using Fusillade;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Employee;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.Extensions;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using FundsReversalText = QUALERIO.Mobile.Resources.AppText.FundsReversal;
using StringFormatting = QUALERIO.Mobile.Resources.AppText.StringFormatting;

namespace QUALERIO.Mobile.ViewModels.FundsReversal
{
    /// <summary>
    /// The selected package's requests to return funds (GetEmployeeFundReversalRequestsHistory); one not yet reported may
    /// be deleted (DeleteFundReversal), and a new one may be made while none is waiting to be reported.
    /// </summary>
    public class ReturnToPayrollViewModel : BaseViewModel
    {
        /// <summary>A row of the history (FundsReversalHistoryItemCell).</summary>
        public class HistoryItem
        {
            public FundReversalRequestHistoryItem Request { get; set; }
            /// <summary>
            /// Request must be set before any of these display properties are read.
            /// </summary>
            public string DateRequested => Request.DateRequested.ToString(StringFormatting.DefaultShortDateFormat);
            public string Destination => Request.FundReversalType == FundReversalType.Super ? FundsReversalText.SendToSuperannuation : FundsReversalText.SendToTaxedAsWages;
            public string Amount => Request.Amount.ToCurrencyDisplay();
            /// <summary>
            /// An unreported request gives a null string here.
            /// </summary>
            public string DateReported => Request.DateReported?.ToString(StringFormatting.DefaultShortDateFormat);
            public bool IsAllowedForDeletion => Request.IsAllowedForDeletion;
            public ICommand DeleteTappedCommand { get; set; }
        }

        public List<HistoryItem> Items { get; set; }

        /// <summary>
        /// A null Items, before the first load or after a failed one, gives false. The
        /// empty-history state therefore shows only after a successful load that returned nothing.
        /// </summary>
        public bool HasNoHistory => Items?.Count == 0;

        public ICommand AddRequestCommand => new Command(async () =>
        {
            // When Items is null, the comparison with true is false, so the request page is
            // pushed.
            if (Items?.Any(i => i.Request.DateReported == null) == true)
                await App.DisplayAlert(FundsReversalText.ReturnToPayrollTitle, FundsReversalText.HasRequestWithNoDateReportedMessage, Resources.AppText.CommonText.OKText);
            else
                App.PushPage(AppPage.RETURN_TO_PAYROLL_REQUEST_PAGE);
        });

        static IEmployeeServiceApi Api => new ApiService<IEmployeeServiceApi>().GetApi(Priority.UserInitiated);

        public override void Init()
        {
            Title = FundsReversalText.ReturnToPayrollTitle;
        }

        public override async void OnAppearing()
        {
            IsBusy = true;
            try
            {
                var (employeeId, employerId) = EmployeeExtensions.GetSelectedEmployeeIdAndEmployerId();
                var history = await Api.GetEmployeeFundReversalRequestsHistory(new GetEmployeeFundReversalRequestHistoryRequest { AuthAccount = App.User.Account, EmployeeId = employeeId, EmployerId = employerId })
                    .GetResult<FundReversalRequestHistoryItem[]>();
                // One command serves every row, and its parameter is the tapped row.
                var delete = new Command<HistoryItem>(Delete);
                Items = history.Select(r => new HistoryItem { Request = r, DeleteTappedCommand = delete }).ToList();
                // The error state is cleared only after a successful load.
                HasError = false;
            }
            catch (Exception ex)
            {
                App.LogError(ex, "GetEmployeeFundReversalRequestsHistory");
                // On failure, Items keeps the rows from the previous load.
                ShowError(FundsReversalText.LoadingErrorMessage, null);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async void Delete(HistoryItem item)
        {
            if (!await App.MainPage.DisplayAlert(FundsReversalText.DeleteReversalMessageTitleText, FundsReversalText.DeleteReversalMessageText,
                FundsReversalText.DeleteReversalMessagePositiveText, FundsReversalText.DeleteReversalMessageNegativeText))
                return;
            IsBusy = true;
            try
            {
                var (employeeId, employerId) = EmployeeExtensions.GetSelectedEmployeeIdAndEmployerId();
                await Api.DeleteFundReversal(new DeleteFundReversalRequest { AuthAccount = App.User.Account, EmployeeId = employeeId, EmployerId = employerId, FundReversalId = item.Request.Id }).GetResult<bool>();
                // The deleted amount goes back into the kept balance. For example, kept 100 and a
                // deleted request of 30 gives 130.
                await ReturnToPayrollRequestViewModel.AdjustKeptBalance(employeeId, employerId, item.Request.Amount);
            }
            catch (Exception ex)
            {
                App.LogError(ex, "DeleteFundReversal");
                await App.DisplayAlert(FundsReversalText.ReturnToPayrollTitle, Resources.AppText.CommonText.GeneralErrorMessageText, Resources.AppText.CommonText.OKText);
            }
            // The reload runs after both success and failure, so the list shows the back end's
            // state. A cancelled confirmation returns before this point.
            OnAppearing();
        }
    }
}

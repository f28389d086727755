/*
 * Builds the payment status summary each time the page appears. For every package of the signed-in
 * employee, it calls GetPaymentStatusSummary and turns each returned benefit category into a cell
 * carrying the package and the summary. The list is one header with the total of all categories,
 * then a section title when there is at least one category, then the categories. Tapping a
 * category stores it in PaymentStatusDetailViewModel.SelectedCategory and pushes the detail page,
 * which reads it from there.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fusillade;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Claims;
using QUALERIO.Mobile.DTOs.Claims;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.ViewModels.CellModels;
using QUALERIO.Mobile.ViewModels.PaymentStatus.CellModels;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using PaymentStatusText = QUALERIO.Mobile.Resources.AppText.PaymentStatus;

namespace QUALERIO.Mobile.ViewModels.PaymentStatus
{
    /// <summary>
    /// Payment status summary (REST GetPaymentStatusSummary for each of the user's packages): the total still to be
    /// paid, then each benefit category with its amount; a category opens its payment plans.
    /// </summary>
    public class PaymentStatusViewModel : BaseViewModel
    {
        /// <summary>Shown when the payment status can't be had from the back end.</summary>
        public const string LoadError = "Your payment status could not be loaded. Please try again later.";

        public List<object> Items { get; set; }

        public override void Init()
        {
            Title = PaymentStatusText.SummaryTitle;
        }

        public override async void OnAppearing()
        {
            IsBusy = true;
            try
            {
                var api = new ApiService<IClaimsServiceApi>().GetApi(Priority.UserInitiated);
                var categories = new List<PaymentStatusItemCellModel>();
                // Packages are fetched one after another. With no employee or no packages the loop
                // is skipped and the empty-list alert is shown.
                foreach (var package in App.User.Employee?.Packages ?? new Package[0])
                {
                    var response = await api.GetPaymentStatusSummary(new GetPaymentStatusSummaryRequest { AuthAccount = App.User.Account, EmployeeId = package.EmployeeID, PackageSourceType = package.SourceType });
                    // One failed package throws and abandons the whole list, since Items is only
                    // replaced after every package succeeds.
                    if (!response.IsSuccessStatusCode)
                        throw new InvalidOperationException(response.ReasonPhrase);
                    // A null result adds no categories for that package.
                    foreach (var summary in await response.GetResult<PaymentStatusSummary[]>() ?? new PaymentStatusSummary[0])
                        categories.Add(new PaymentStatusItemCellModel
                        {
                            Text = summary.BenefitCategory,
                            Status = PaymentStatusText.PendingPaymentsText,
                            Balance = summary.AmountToBePaid,
                            PaymentStatusDetailItem = new PaymentStatusDetailViewModel.Category(package, summary),
                            TappedCommand = new Command<PaymentStatusDetailViewModel.Category>(OpenCategory)
                        });
                }
                var items = new List<object>
                {
                    new PaymentStatusHeaderCellModel
                    {
                        // The total is the sum over all packages: categories of 100 and 50.25 give
                        // 150.25. The alert, and its text, appear only when no category came back.
                        Text = PaymentStatusText.SummaryHeader,
                        TotalPendingPayments = categories.Sum(c => c.Balance),
                        AlertMessage = categories.Count == 0 ? PaymentStatusText.NoSummaryStatuses : null,
                        ShowAlertMessage = categories.Count == 0
                    }
                };
                if (categories.Count > 0)
                    items.Add(new SimpleCellModel { Text = PaymentStatusText.SummaryPendingPaymentsHeader });
                items.AddRange(categories);
                Items = items;
                // HasError is cleared only after every package has loaded.
                HasError = false;
            }
            catch (Exception ex)
            {
                App.LogError(ex, "GetPaymentStatusSummary");
                ShowError(PaymentStatusViewModel.LoadError, null);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// The category keeps its package, so the detail request can use that package's employee ID
        /// and source type.
        /// </summary>
        void OpenCategory(PaymentStatusDetailViewModel.Category category)
        {
            PaymentStatusDetailViewModel.SelectedCategory = category;
            App.PushPage(AppPage.VIEW_PAYMENT_STATUS_DETAILS_PAGE);
        }
    }
}

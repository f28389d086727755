/*
 * Loads and lays out the payment plans of the category that the summary page put in
 * SelectedCategory. Each time the page appears, it calls GetPaymentStatusDetails for that
 * category's employee, package source and category ID. It then builds Items as one header,
 * followed by a status title and that status's plans for each status found. Tapping a plan stores
 * it in PaymentStatusItemDetailViewModel.SelectedPlan and pushes the item detail page, the same
 * hand-off this page receives. Failures are logged and shown with the summary page's load error.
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
    /// The payment plans of one benefit category (REST GetPaymentStatusDetails): what is still to be paid, then each plan
    /// with its payee, status and amount to be paid; a plan ending soon is marked, and a plan opens its details.
    /// </summary>
    public class PaymentStatusDetailViewModel : BaseViewModel
    {
        /// <summary>A benefit category of the summary, with the package it belongs to.</summary>
        public class Category
        {
            public Category(Package package, PaymentStatusSummary summary)
            {
                Package = package;
                Summary = summary;
            }

            public Package Package { get; }

            public PaymentStatusSummary Summary { get; }
        }

        /// <summary>The category chosen on the summary, set before this page is pushed.</summary>
        public static Category SelectedCategory { get; set; }

        public List<object> Items { get; set; }

        public override void Init()
        {
            // Falls back to the generic detail title when no category was set.
            Title = SelectedCategory?.Summary.BenefitCategory ?? PaymentStatusText.DetailTitle;
        }

        public override async void OnAppearing()
        {
            var category = SelectedCategory;
            // Without a chosen category nothing is requested and Items stays as it was.
            if (category == null)
                return;
            IsBusy = true;
            try
            {
                var api = new ApiService<IClaimsServiceApi>().GetApi(Priority.UserInitiated);
                var response = await api.GetPaymentStatusDetails(new GetPaymentStatusDetailsRequest
                {
                    AuthAccount = App.User.Account,
                    EmployeeId = category.Package.EmployeeID,
                    PackageSourceType = category.Package.SourceType,
                    BenefitCategoryId = category.Summary.BenefitCategoryId
                });
                // A non-success status is turned into an exception so the catch below logs it and
                // shows the load error.
                if (!response.IsSuccessStatusCode)
                    throw new InvalidOperationException(response.ReasonPhrase);
                // A null body counts as no plans, giving a zero total and the no-plans alert.
                var plans = await response.GetResult<PaymentStatusDetail[]>() ?? new PaymentStatusDetail[0];
                var items = new List<object>
                {
                    new PaymentStatusHeaderCellModel
                    {
                        // The alert text is the no-plans message when the list is empty and the
                        // ending warning otherwise. The alert shows when the list is empty or when
                        // any plan is ending, so a list in which no plan is ending gives no alert.
                        Text = PaymentStatusText.PaymentStatusDetailHeader,
                        TotalPendingPayments = plans.Sum(p => p.AmountToBePaid),
                        AlertMessageTitle = PaymentStatusText.AlertReviewTitle,
                        AlertMessage = plans.Length == 0 ? PaymentStatusText.NoPaymentPlans : PaymentStatusText.PaymentPlanEndingWarningMessage,
                        ShowAlertMessage = plans.Length == 0 || plans.Any(p => p.IsPaymentPlanEnding)
                    }
                };
                // GroupBy keeps statuses in order of first appearance and plans in their original
                // order. Statuses Active, Held, Active give an Active title, its two plans, then a
                // Held title and its one plan.
                foreach (var status in plans.GroupBy(p => p.Status))
                {
                    items.Add(new SimpleCellModel { Text = status.Key });
                    items.AddRange(status.Select(plan => new PaymentStatusItemCellModel
                    {
                        Text = plan.Payee,
                        Status = plan.Status,
                        IsExpiring = plan.IsPaymentPlanEnding,
                        Balance = plan.AmountToBePaid,
                        PaymentStatusDetailItem = plan,
                        TappedCommand = new Command<PaymentStatusDetail>(OpenPlan)
                    }));
                }
                Items = items;
                HasError = false;
            }
            catch (Exception ex)
            {
                App.LogError(ex, "GetPaymentStatusDetails");
                ShowError(PaymentStatusViewModel.LoadError, null);
            }
            finally
            {
                IsBusy = false;
            }
        }

        void OpenPlan(PaymentStatusDetail plan)
        {
            PaymentStatusItemDetailViewModel.SelectedPlan = plan;
            App.PushPage(AppPage.PAYMENT_STATUS_ITEM_DETAIL_PAGE);
        }
    }
}

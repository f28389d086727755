/*
 * Each time the page appears, this loads the selected employee's two caps and decides whether
 * deductions can go on hold. It uses one employee-service API at user-initiated priority. The cap
 * details are fetched first, then the cap record, then the eligibility check.
 * CanPutDeductionsOnHold and then Caps are set only after all three calls succeed. The two
 * commands do nothing but push pages.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using Fusillade;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Employee;
using QUALERIO.Mobile.DTOs.CapTracker;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Services.Contracts;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using CapTrackerText = QUALERIO.Mobile.Resources.AppText.CapTracker;

namespace QUALERIO.Mobile.ViewModels.CapTracker
{
    /// <summary>
    /// The selected package's FBT caps (GetEmployeeCapDetails): what is spent and what is left of each this FBT year; the
    /// way to put deductions on hold, offered while the employee is eligible (IsEmployeeEligibleForTemporaryCapSuspension),
    /// not already on hold (GetEmployeeCap, or kept since a request) and outside the CMS's unavailable period; and the way
    /// to return funds to payroll.
    /// </summary>
    public class CapTrackerViewModel : BaseViewModel
    {
        /// <summary>
        /// One cap as the page shows it. Available and Progress are worked out from Limit and Spent
        /// on every read, so changing either value changes both.
        /// </summary>
        public class Cap
        {
            public string Title { get; set; }
            public decimal Limit { get; set; }
            public decimal Spent { get; set; }
            /// <summary>
            /// Never below zero: with Limit 2,550 and Spent 3,000, Limit minus Spent is -450, so
            /// Available is 0.
            /// </summary>
            public decimal Available => Math.Max(0, Limit - Spent);
            /// <summary>
            /// A share from 0 to 1: Spent 1,275 of 2,550 gives 0.5, Spent above Limit is held at 1,
            /// and a Limit of 0 gives 0 instead of dividing by zero.
            /// </summary>
            public double Progress => Limit > 0 ? (double)Math.Min(1, Spent / Limit) : 0;
        }

        public List<Cap> Caps { get; set; }

        public bool CanPutDeductionsOnHold { get; set; }

        public ICommand PutDeductionsOnHoldCommand => new Command(() => App.PushPage(AppPage.AT_CAP_PUT_ON_HOLD_PAGE));

        public ICommand ReturnFundsToPayrollCommand => new Command(() => App.PushPage(AppPage.RETURN_TO_PAYROLL_PAGE));

        public override void Init()
        {
            Title = CapTrackerText.CapTrackerHeaderText;
        }

        /// <summary>
        /// This is async void because the override is void, so exceptions from the awaited calls
        /// are caught here, and IsBusy is set around the whole load.
        /// </summary>
        public override async void OnAppearing()
        {
            IsBusy = true;
            try
            {
                var (employeeId, employerId) = EmployeeExtensions.GetSelectedEmployeeIdAndEmployerId();
                var api = new ApiService<IEmployeeServiceApi>().GetApi(Priority.UserInitiated);
                var details = await api.GetEmployeeCapDetails(new GetEmployeeCapDetailsRequest { AuthAccount = App.User.Account, EmployeeId = employeeId, EmployerId = employerId }).GetResult<EmployeeCapDetails>();
                var caps = new List<Cap>
                {
                    new Cap { Title = CapTrackerText.FBTLivingExpenseCapTitle, Limit = details.LivingExpensesCap, Spent = details.LivingExpensesUsed },
                    new Cap { Title = CapTrackerText.MealEntertainmentCapTitle, Limit = details.MealEntertainmentCap, Spent = details.MealEntertainmentUsed }
                };
                // One request object serves both the cap record and the eligibility check, which
                // run one after the other.
                var request = new GetEmployeeCapRequest { AuthAccount = App.User.Account, EmployeeId = employeeId, EmployerId = employerId };
                var cap = await api.GetEmployeeCap(request).GetResult<EmployeeCap>();
                var eligible = await api.IsEmployeeEligibleForTemporaryCapSuspension(request).GetResult<bool>();
                // The || operators stop early, so the cached flag is read only when the back end's
                // record and the setting both say not suspended.
                var onHold = cap.IsTempSuspended || AppSettings.ForceAtCapDeductionsOnHold || await DependencyService.Get<ICacheService>().GetIsEmployeeFbtCapTempSuspended();
                // Example: not on hold, not eligible, ForceAtCapOn set and outside the unavailable
                // period gives true; being on hold gives false whatever the rest.
                CanPutDeductionsOnHold = !onHold && (eligible || AppSettings.ForceAtCapOn) && !DateUtil.IsCapTrackerPutDeductionsOnHoldInUnavailablePeriod;
                // Set only after every call has succeeded, so a failed load keeps the previous
                // caps.
                Caps = caps;
                HasError = false;
            }
            catch (Exception ex)
            {
                App.LogError(ex, "GetEmployeeCapDetails");
                ShowError(Resources.AppText.CommonText.GeneralErrorMessageText, null);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}

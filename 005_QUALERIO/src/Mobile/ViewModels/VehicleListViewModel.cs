/*
 * Lists the novated lease vehicles and fills in each vehicle's fuel figures separately. The list's
 * Load fetches the leases, wraps each one in a VehicleItemViewModel and starts every row's
 * LoadAsync without awaiting it. The rows therefore show at once, and their budgets and charts
 * arrive later, through two requests per vehicle. Both classes build their requests through
 * NovatedLeaseDetailsViewModel's Api and Request helpers. A row's details command hands its lease
 * to that class's static Vehicle before opening the details page.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Microcharts;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.DTOs.NovatedLease;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels.NovatedLease;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>The leased vehicles of the current package (GetVehicleLeases), each with its fuel spend.</summary>
    public class VehicleListViewModel : BaseViewModel
    {
        public ObservableCollection<VehicleItemViewModel> Vehicles { get; set; }

        public override void Init()
        {
            base.Init();
            Title = AppText.Dashboard.NovatedLeaseTileTitle;
            // Load is not awaited, so Init returns before the leases arrive.
            _ = Load();
        }

        async Task Load()
        {
            IsBusy = true;
            try
            {
                var leases = await NovatedLeaseDetailsViewModel.Api.GetVehicleLeases(NovatedLeaseDetailsViewModel.Request<GetVehicleLeasesRequest>(null)).GetResult<VehicleLease[]>();
                Vehicles = new ObservableCollection<VehicleItemViewModel>(leases.Select(l => new VehicleItemViewModel(l)));
                // Each row loads on its own with its own busy flag. IsBusy here turns false once
                // the rows exist, not when their fuel data is in.
                foreach (var vehicle in Vehicles)
                    _ = vehicle.LoadAsync();
            }
            catch (Exception ex)
            {
                // A failed lease request leaves Vehicles unset and shows the general error, and no
                // row loads start.
                Logging.Log(ex, LogLevel.Error);
                ShowError(AppText.CommonText.GeneralErrorMessageText, null);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }

    /// <summary>
    /// A leased vehicle's row: this month's fuel against the fuel budget (a month's share of it), and the fuel of the
    /// last six months (GetFuelExpensesByMonths) as a chart and their average.
    /// </summary>
    public class VehicleItemViewModel : BaseViewModel
    {
        /// <summary>
        /// Number of months requested from GetFuelExpensesByMonths, and so the number of bars the
        /// chart can show.
        /// </summary>
        const int Months = 6;

        public VehicleItemViewModel(VehicleLease lease)
        {
            Lease = lease;
            ClaimStatusCommand = new Command(() => App.PushPage(AppPage.CLAIMS_STATUS_LIST_PAGE));
            // The registration argument is not used: the details page receives the lease captured
            // at construction, through the static Vehicle.
            ViewDetailsCommand = new Command<string>(registration =>
            {
                NovatedLeaseDetailsViewModel.Vehicle = lease;
                App.PushPage(AppPage.NOVATED_LEASE_DETAILS_PAGE);
            });
        }

        public VehicleLease Lease { get; }

        public string Registration => Lease.Registration;

        public string Description => Lease.Description;

        public ICommand ClaimStatusCommand { get; }

        public ICommand ViewDetailsCommand { get; }

        public decimal Spent { get; set; }

        public decimal Budget { get; set; }

        public double SpentRatio { get; set; }

        /// <summary>
        /// Starts at 1, so the bar reads as fully available until LoadAsync sets it, and stays that
        /// way if loading fails.
        /// </summary>
        public double AvailableRatio { get; set; } = 1;

        public bool SpentIsZero => Spent == 0;

        /// <summary>
        /// Compares against the monthly budget. With a budget of 0 it is true even at zero spend.
        /// </summary>
        public bool SpentIsFull => Spent >= Budget;

        public bool ChartLoading { get; set; }

        public Chart FuelSpendChart { get; set; }

        public bool IsLastMonthsDataVisible { get; set; }

        public string AverageMonthlySpend { get; set; }

        public async Task LoadAsync()
        {
            IsBusy = ChartLoading = true;
            try
            {
                var budgets = await NovatedLeaseDetailsViewModel.Api.GetNovatedLeaseBenefitBudgetSpentDetails(
                    NovatedLeaseDetailsViewModel.Request<GetNovatedLeaseBenefitBudgetSpentDetailsRequest>(Registration)).GetResult<NovatedLeaseBudgetItem[]>();
                // The fuel line is found by a name equal to the fuel text resource. Without that
                // line, the budget becomes 0.
                var fuel = budgets.FirstOrDefault(b => b.Name == AppText.NovatedLeaseAmends.FuelItemText);
                var request = NovatedLeaseDetailsViewModel.Request<GetFuelExpensesByMonthsRequest>(Registration);
                request.Months = Months;
                var months = await NovatedLeaseDetailsViewModel.Api.GetFuelExpensesByMonths(request).GetResult<MonthlyExpense[]>();
                // A month's share of the fuel budget: 26 fortnights, or one year, over 12 months.
                Budget = fuel == null ? 0 : Math.Round((fuel.BudgetType == NLAmendsBudgetType.Fortnight ? fuel.Budget * 26 : fuel.Budget) / 12, 2);
                // The last returned month is taken as the current month's spend, and no months
                // gives 0.
                Spent = months.LastOrDefault()?.Amount ?? 0;
                // Capped at 1: 195 spent of 260 gives 0.75, and 300 spent gives 1. With no budget,
                // any spend fills the bar and no spend leaves it empty.
                SpentRatio = Budget > 0 ? (double)Math.Min(Spent / Budget, 1) : Spent > 0 ? 1 : 0;
                AvailableRatio = 1 - SpentRatio;
                FuelSpendChart = new BarChart
                {
                    Entries = months.Select(m => new ChartEntry((float)m.Amount) { Label = m.Month.ToString("MMM"), ValueLabel = m.Amount.ToString("$#,##0.00") }).ToList()
                };
                // The last-months section shows only when some month has a positive amount.
                IsLastMonthsDataVisible = months.Any(m => m.Amount > 0);
                // Averages all returned months, zero months included: amounts of 0, 100 and 200
                // give $100.00, and no months give $0.00.
                AverageMonthlySpend = $"{AppText.NovatedLeaseAmends.AverageSpendText} {(months.Length > 0 ? months.Average(m => m.Amount) : 0):$#,##0.00}";
            }
            catch (Exception ex)
            {
                // The failure is only logged, with no error shown. The row keeps whatever figures
                // were set before it.
                Logging.Log(ex, LogLevel.Error);
            }
            finally
            {
                IsBusy = ChartLoading = false;
            }
        }
    }
}

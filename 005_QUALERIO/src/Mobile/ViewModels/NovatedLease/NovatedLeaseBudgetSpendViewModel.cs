/*
 * Two pages over the same vehicle, NovatedLeaseDetailsViewModel.Vehicle, sharing its API client
 * and request builder. The tracker loads on every appearing: first the lease year's text, then the
 * budget cells split into fortnightly and annual lists, then whether editing is allowed. Editing
 * needs both the back end's yes and a CMS flag that parses to true. The edit page loads the same
 * cells once and sends only the amounts typed into them; one amount that does not parse stops the
 * whole submit before any call. A save switches the page to its confirmation, and a refusal shows
 * the back end's own message.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.DTOs.NovatedLease;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ViewModels.NovatedLease.CellModels;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.NovatedLease
{
    /// <summary>
    /// The vehicle's running costs in the current lease year (GetCurrentVehicleNovatedLeaseYear): each budget, per
    /// fortnight or per year, against what was spent (GetNovatedLeaseBenefitBudgetSpentDetails); the budgets can be
    /// changed when the back end allows it (IsEmployeeValidForNovatedLeaseBudgetAmendment) and the CMS enables it.
    /// </summary>
    public class NovatedLeaseBudgetSpendViewModel : BaseViewModel
    {
        public string LeaseYearText { get; set; }

        public List<NovatedLeaseBudgetItemCellModel> FortnightlyBudgets { get; set; }

        public List<NovatedLeaseBudgetItemCellModel> AnnualBudgets { get; set; }

        public bool CanEditBudgets { get; set; }

        public ICommand EditBudgetsCommand => new Command(() => App.PushPage(AppPage.NOVATED_LEASE_EDIT_BUDGET_SPEND_PAGE));

        public override void Init()
        {
            base.Init();
            Title = AppText.NovatedLeaseAmends.RunningCostsTrackerText;
        }

        /// <summary>Loaded each time the page shows, so budgets changed meanwhile show as pending.</summary>
        public override async void OnAppearing()
        {
            // OnAppearing is async void, so nothing waits for it. IsBusy covers the three calls,
            // which run one after another.
            IsBusy = true;
            try
            {
                // The static vehicle must have been set before the details page was pushed. If it
                // is null, the exception is caught below and shown as the general error.
                var registration = NovatedLeaseDetailsViewModel.Vehicle.Registration;
                var api = NovatedLeaseDetailsViewModel.Api;
                var year = await api.GetCurrentVehicleNovatedLeaseYear(NovatedLeaseDetailsViewModel.Request<GetCurrentVehicleNovatedLeaseYearRequest>(registration)).GetResult<NovatedLeaseYear>();
                // The year, start date and end date are passed to the CMS format string in that
                // order.
                LeaseYearText = string.Format(AppText.NovatedLeaseAmends.CurrentLeaseYearText, year.Year, year.StartDate, year.EndDate);
                var items = await NovatedLeaseBudgetItemCellModel.Load(registration);
                // A budget whose type is neither Fortnight nor Annual appears in neither list.
                FortnightlyBudgets = items.Where(i => i.Item.BudgetType == NLAmendsBudgetType.Fortnight).ToList();
                AnnualBudgets = items.Where(i => i.Item.BudgetType == NLAmendsBudgetType.Annual).ToList();
                var valid = await api.IsEmployeeValidForNovatedLeaseBudgetAmendmentRequest(NovatedLeaseDetailsViewModel.Request<IsEmployeeValidForNovatedLeaseBudgetAmendmentRequest>(registration)).GetResult<bool>();
                // Both must hold. A CMS value that is missing or is not true or false fails
                // TryParse and keeps editing off: "True" gives true, while "yes" gives false.
                CanEditBudgets = valid && bool.TryParse(AppText.NovatedLeaseAmends.NLAmendsEnabled, out var enabled) && enabled;
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Error);
                ShowError(AppText.CommonText.GeneralErrorMessageText, null);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }

    /// <summary>The vehicle's budgets with a new amount to type for each; those typed are sent (SaveNovatedLeaseAmendedBenefitBudgetDetails), and the back end may refuse them.</summary>
    public class NovatedLeaseEditBudgetSpendViewModel : BaseViewModel
    {
        public List<NovatedLeaseBudgetItemCellModel> Budgets { get; set; }

        /// <summary>
        /// Set only after the back end reports that the amounts were saved. ConfirmationText is set
        /// just before it.
        /// </summary>
        public bool IsSubmitted { get; set; }

        public string ConfirmationText { get; set; }

        public ICommand SubmitCommand => new Command(async () => await Submit());

        public ICommand DoneCommand => new Command(() => App.PopPage());

        public override void Init()
        {
            base.Init();
            Title = AppText.NovatedLeaseAmends.EditBudgetsText;
            // The load is started but not awaited. Init returns at once, while Budgets is still
            // null.
            _ = Load();
        }

        async Task Load()
        {
            IsBusy = true;
            try
            {
                Budgets = await NovatedLeaseBudgetItemCellModel.Load(NovatedLeaseDetailsViewModel.Vehicle.Registration);
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Error);
                ShowError(AppText.CommonText.GeneralErrorMessageText, null);
            }
            finally
            {
                IsBusy = false;
            }
        }

        async Task Submit()
        {
            // Budgets is null until Load succeeds, and then nothing counts as typed. Blank amounts
            // are left out, so a budget that was not touched is not sent.
            var typed = Budgets?.Where(b => !string.IsNullOrWhiteSpace(b.NewBudget)).ToList() ?? new List<NovatedLeaseBudgetItemCellModel>();
            var changed = new List<NovatedLeaseBudgetItem>();
            foreach (var budget in typed)
            {
                // Surrounding spaces and any leading dollar signs are removed, and the rest is
                // read as an invariant number. For example, "$1,250.50" becomes "1,250.50" and
                // parses as 1250.50, because NumberStyles.Number allows thousands separators;
                // "1250 dollars" fails.
                if (!decimal.TryParse(budget.NewBudget.Trim().TrimStart('$'), NumberStyles.Number, CultureInfo.InvariantCulture, out var amount))
                {
                    // The submit stops at the first amount that does not parse and names that
                    // budget; no call is made and nothing is sent.
                    ShowError($"{budget.Text}: enter the new budget as an amount.", null);
                    return;
                }
                // Only the name, type and new amount are sent. Spent, AverageSpend and
                // PendingBudget keep their default values in the new item.
                changed.Add(new NovatedLeaseBudgetItem { Name = budget.Item.Name, BudgetType = budget.Item.BudgetType, Budget = amount });
            }
            // If nothing was typed, the submit makes no call and shows nothing.
            if (changed.Count == 0)
                return;
            HasError = false;
            IsBusy = true;
            try
            {
                var request = NovatedLeaseDetailsViewModel.Request<SaveNovatedLeaseBenefitBudgetSpentDetailsRequest>(NovatedLeaseDetailsViewModel.Vehicle.Registration);
                request.Budgets = changed.ToArray();
                var result = await NovatedLeaseDetailsViewModel.Api.SaveNovatedLeaseAmendedBenefitBudgetDetails(request).GetResult<SaveNovatedLeaseBudgetResult>();
                // A refusal shows the back end's own message instead of the general one, and the
                // page stays editable.
                if (result.IsSaved)
                {
                    ConfirmationText = AppText.NovatedLeaseAmends.EditBudgetsSubmittedConfirmationText;
                    IsSubmitted = true;
                }
                else
                    ShowError(result.Message, null);
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Error);
                ShowError(AppText.CommonText.GeneralErrorMessageText, null);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using QUALERIO.Mobile.DTOs.NovatedLease;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.ViewModels.CellModels;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.NovatedLease.CellModels
{
    /// <summary>A running-cost budget of the vehicle: what was spent against it, a new amount asked for, and (when editing) the new amount typed.</summary>
    public class NovatedLeaseBudgetItemCellModel : BaseCellModel
    {
        public NovatedLeaseBudgetItemCellModel(NovatedLeaseBudgetItem item)
        {
            Item = item;
            Text = item.Name;
        }

        public NovatedLeaseBudgetItem Item { get; }

        public string SpentText => $"{AppText.NovatedLeaseAmends.SpentText} {Item.Spent:$#,##0.00} | {AppText.NovatedLeaseAmends.BudgetText} {Item.Budget:$#,##0.00} | {AppText.NovatedLeaseAmends.AverageSpendText} {Item.AverageSpend:$#,##0.00}";

        public string CurrentBudgetText => $"{AppText.NovatedLeaseAmends.CurrentBudget} {Item.Budget:$#,##0.00}";

        public string PendingText => Item.PendingBudget is decimal pending ? $"{AppText.NovatedLeaseAmends.PendingStatusText} {pending:$#,##0.00}" : null;

        public bool IsPending => Item.PendingBudget != null;

        public string NewBudget { get; set; }

        /// <summary>The vehicle's budgets and what was spent against them in the lease year.</summary>
        public static async Task<List<NovatedLeaseBudgetItemCellModel>> Load(string registration)
        {
            var items = await NovatedLeaseDetailsViewModel.Api.GetNovatedLeaseBenefitBudgetSpentDetails(
                NovatedLeaseDetailsViewModel.Request<GetNovatedLeaseBenefitBudgetSpentDetailsRequest>(registration)).GetResult<NovatedLeaseBudgetItem[]>();
            return items.Select(i => new NovatedLeaseBudgetItemCellModel(i)).ToList();
        }
    }
}

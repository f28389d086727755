/*
 * Shows one benefit of a package: its name as the title, its balance, and its budget formatted
 * into the detail text. Tapping the header makes the package current and stores the benefit in the
 * static BenefitSummaryViewModel.SelectedBenefit. Only then does it push the summary page, so that
 * page can read the benefit set here.
 */
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Dashboard.Tiles
{
    /// <summary>One benefit's balance and budget; its header opens the benefit's summary.</summary>
    public class BenefitBalanceTileViewModel : BaseTileViewModel
    {
        public BenefitBalanceTileViewModel(Package package, Benefit benefit) : base(package)
        {
            Benefit = benefit;
            Title = benefit.Name;
            Balance = benefit.Balance;
            BalanceText = AppText.Dashboard.BenefitBalanceText;
            DetailText = string.Format(AppText.Dashboard.BenefitBudgetText, benefit.BudgetAmount);
            TileHeaderTappedCommand = new Command(() =>
            {
                App.User.SetCurrentPackage(package);
                BenefitSummaryViewModel.SelectedBenefit = benefit;
                App.PushPage(AppPage.VIEW_BENEFIT_SUMMARY_PAGE);
            });
        }

        public Benefit Benefit { get; }

        public decimal Balance { get; set; }

        public string BalanceText { get; set; }

        public string DetailText { get; set; }
    }
}

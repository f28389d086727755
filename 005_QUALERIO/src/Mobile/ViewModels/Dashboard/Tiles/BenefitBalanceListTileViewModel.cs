using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Dashboard.Tiles
{
    /// <summary>A row of a list tile: a benefit (or other part of the tile's total) and its balance.</summary>
    public class BalanceSubListItem
    {
        public string Text { get; set; }

        public string AdditionalText { get; set; }

        public decimal Balance { get; set; }

        public bool ShowBalance { get; set; } = true;

        public bool ShowSeparator { get; set; } = true;

        public bool IsLoading { get; set; }
    }

    /// <summary>A package's benefits in one tile: their total and a row each; its header lets the user pick a benefit to see its summary.</summary>
    public class BenefitBalanceListTileViewModel : BaseTileViewModel
    {
        public BenefitBalanceListTileViewModel(Package package, IList<Benefit> benefits) : base(package)
        {
            Title = AppText.Dashboard.BenefitsTileTitle;
            Balance = benefits.Sum(b => b.Balance);
            BalanceText = AppText.Dashboard.BenefitBalanceText;
            DetailText = package.Employer?.Name;
            ItemsTitleText = AppText.Dashboard.BenefitsTileItemsTitle;
            BalanceSubListItems = benefits.Select(b => new BalanceSubListItem { Text = b.Name, Balance = b.Balance }).ToList();
            TileHeaderTappedCommand = new Command(() =>
            {
                App.User.SetCurrentPackage(package);
                App.PushPage(AppPage.SELECT_BENEFIT_PAGE);
            });
            NovatedLeaseEnquiryCommand = new Command(() => App.PushPage(AppPage.LEAD_GENERATION_NOVATED_LEASE_ENQUIRY));
        }

        public string DetailText { get; set; }

        public decimal Balance { get; set; }

        public string BalanceText { get; set; }

        public bool ShowItemsTitle => !string.IsNullOrEmpty(ItemsTitleText);

        public string ItemsTitleText { get; set; }

        public List<BalanceSubListItem> BalanceSubListItems { get; }

        public bool ShowRenewalOptions { get; set; }

        public ICommand NovatedLeaseEnquiryCommand { get; }
    }
}

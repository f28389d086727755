/*
 * Shows one leased vehicle's benefits as a list tile: the registration as detail text, the
 * benefits' summed balance, and a row per benefit with its name and balance. Tapping the header
 * makes the package current and pushes the vehicle list page.
 */
using System.Collections.Generic;
using System.Linq;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Dashboard.Tiles
{
    /// <summary>A leased vehicle's benefits (fuel, maintenance...): their total and a row each; its header opens the vehicles.</summary>
    public class NovatedLeaseListTileViewModel : BaseTileViewModel
    {
        public NovatedLeaseListTileViewModel(Package package, string registration, IList<Benefit> benefits) : base(package)
        {
            Title = AppText.Dashboard.NovatedLeaseTileTitle;
            DetailText = registration;
            BalanceText = AppText.Dashboard.BenefitBalanceText;
            // The total is the plain sum of the given balances, e.g. 120.00 and 30.50 give 150.50;
            // an empty list gives zero.
            Balance = benefits.Sum(b => b.Balance);
            BalanceSubListItems = benefits.Select(b => new BalanceSubListItem { Text = b.Name, Balance = b.Balance }).ToList();
            TileHeaderTappedCommand = new Command(() =>
            {
                App.User.SetCurrentPackage(package);
                App.PushPage(AppPage.NOVATED_LEASE_VEHICLE_LIST_PAGE);
            });
        }

        public string DetailText { get; set; }

        public string BalanceText { get; set; }

        public decimal Balance { get; set; }

        public List<BalanceSubListItem> BalanceSubListItems { get; }
    }
}

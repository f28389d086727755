using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.DTOs.Dashboard;
using QUALERIO.Mobile.Services.Contracts;
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles;
using QUALERIO.Mobile.ViewModels.Dashboard.Tiles.LeadGeneration;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Dashboard
{
    /// <summary>
    /// The home page: the signed-in employee and the selected employer, and a tile per account, benefit and leased
    /// vehicle of each of the employee's packages; a tile's tooltip (ShowDashboardToolTip) fills the bottom sheet.
    /// </summary>
    public class DashboardViewModel : BaseViewModel
    {
        public string EmployeeName { get; set; }

        public string EmployerName { get; set; }

        public string EmployeeNumber { get; set; }

        public bool IsEmployeeNumberVisible => !string.IsNullOrEmpty(EmployeeNumber);

        public ObservableCollection<BaseTileViewModel> Tiles { get; } = new ObservableCollection<BaseTileViewModel>();

        public ICommand MakeAClaim { get; }

        public ICommand CallSupport { get; }

        public string BottomSheetTitleText { get; set; }

        public bool IsSheetTitleVisible => !string.IsNullOrEmpty(BottomSheetTitleText);

        public bool IsBalanceTileTooltip { get; set; }

        public string BottomSheetDetailText { get; set; }

        public DashboardViewModel()
        {
            MakeAClaim = new Command(() => App.PushPage(AppPage.CATEGORY_SELECT));
            CallSupport = new Command(() => Device.OpenUri(new Uri("tel:" + new string(AppText.Support.PhoneNumberSubsidised.Where(char.IsDigit).ToArray()))));
        }

        public override void Init()
        {
            base.Init();
            var employee = App.User.Employee;
            if (employee == null)
                return;
            EmployeeName = $"{employee.FirstName} {employee.LastName}".Trim();
            var employer = EmployeeExtensions.GetSelectedEmployer();
            var selected = employee.Packages?.FirstOrDefault(p => p.Employer?.ID == employer?.ID);
            EmployerName = employer?.Name;
            if (selected != null)
                EmployeeNumber = string.Format(AppText.Dashboard.EmployeeNumberText, selected.EmployeeID);
            var packages = employee.Packages ?? new Package[0];
            var wallet = packages.Where(p => p.Benefits?.Any(b => !string.IsNullOrEmpty(b.ExternalAccountId)) == true).ToList();
            if (wallet.Count > 0)
                Tiles.Add(new WalletTileViewModel(wallet[0], wallet.Select(p => p.Employer?.ID).Distinct().Count() > 1 ? WalletTitleType.MultipleEmployers
                    : wallet[0].Benefits.Count(b => !string.IsNullOrEmpty(b.ExternalAccountId)) > 1 ? WalletTitleType.MultipleBenefitsSingleEmployer
                    : WalletTitleType.SingleBenefitSingleEmployer));
            foreach (var package in packages)
                AddTiles(package);
            foreach (var tile in Tiles.ToList())
                _ = tile.LoadAsync();
        }

        void AddTiles(Package package)
        {
            var account = package.Accounts?.FirstOrDefault();
            if (account != null)
                Tiles.Add(new AvailableBalanceTileViewModel(package));
            if (package.SurplusFundsAmount > 0)
                Tiles.Add(new SurplusTileViewModel(package));
            var benefits = package.Benefits ?? new Benefit[0];
            var vehicleBenefits = benefits.Where(b => b.HasNovatedLease && b.Vehicles?.Length > 0).ToList();
            foreach (var vehicle in vehicleBenefits.GroupBy(b => b.Vehicles[0].RegistrationNumber))
                Tiles.Add(new NovatedLeaseListTileViewModel(package, vehicle.Key, vehicle.ToList()));
            var others = benefits.Except(vehicleBenefits).ToList();
            if (others.Count == 1)
                Tiles.Add(new BenefitBalanceTileViewModel(package, others[0]));
            else if (others.Count > 1)
                Tiles.Add(new BenefitBalanceListTileViewModel(package, others));
            if (package.Employer?.HasNovatedLeaseYN == true && vehicleBenefits.Count == 0)
                _ = AddLeadTile(package);
        }

        async Task AddLeadTile(Package package)
        {
            if (!await DependencyService.Get<ICacheService>().GetNovatedLeaseLeadGenDismissed(package.EmployeeID, package.Employer.ID))
                Tiles.Add(new NovatedLeaseLeadTileViewModel(package, tile => Tiles.Remove(tile)));
        }

        /// <summary>What the bottom sheet shows for the tooltip a tile asked for (the sender of ShowDashboardToolTip).</summary>
        public void ShowToolTip(string key)
        {
            IsBalanceTileTooltip = key == "Surplus";
            switch (key)
            {
                case "AvailableBalanceHF":
                    BottomSheetTitleText = AppText.AvailableBalanceTile.HeldFundsTitle;
                    BottomSheetDetailText = AppText.AvailableBalanceTile.HeldFundsTooltip;
                    break;
                case "AvailableBalanceMB":
                    BottomSheetTitleText = AppText.AvailableBalanceTile.MinimumBalanceTitle;
                    BottomSheetDetailText = AppText.AvailableBalanceTile.MinimumBalanceTooltip;
                    break;
                default:
                    BottomSheetTitleText = AppText.Dashboard.UnallocatedBalanceTooltipTitle;
                    BottomSheetDetailText = null;
                    break;
            }
        }
    }
}

/*
 * Shows a package's unallocated funds and the fees charged on them. Load, run through the base
 * LoadAsync, fetches the surplus fund details for this employee and employer. It copies the
 * unallocated balance, administration fee and wallet fee. IsBalanceView starts true and the toggle
 * command flips it, while BalanceButtonText follows it to name the other view.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.DTOs.Dashboard;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.Extensions;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Dashboard.Tiles
{
    /// <summary>The package's unallocated (surplus) funds and the fees charged on them (GetSurplusFundDetails); the button flips between the two.</summary>
    public class SurplusTileViewModel : BaseTileViewModel
    {
        public SurplusTileViewModel(Package package) : base(package)
        {
            Title = AppText.Dashboard.SurplusTileTitle;
            BalanceText = AppText.Dashboard.SurplusTileBalanceText;
            ToggleBalanceCommand = new Command(() => IsBalanceView = !IsBalanceView);
        }

        public bool IsBalanceView { get; set; } = true;

        public decimal UnallocatedBalance { get; set; }

        public string BalanceText { get; set; }

        public decimal AdminFee { get; set; }

        public decimal WalletFee { get; set; }

        public bool HasWalletFee => WalletFee > 0;

        /// <summary>
        /// The fees option shows when either fee is above zero; e.g. an admin fee of 2.00 with no
        /// wallet fee shows it, while HasWalletFee stays false.
        /// </summary>
        public bool ShowFeesOption => AdminFee > 0 || WalletFee > 0;

        public string FeesOptionsMessage => AppText.Dashboard.SurplusTileFeesOptionsMessage;

        public string BalanceButtonText => IsBalanceView ? AppText.Dashboard.SurplusTileShowFeesText : AppText.Dashboard.SurplusTileShowBalanceText;

        public ICommand ToggleBalanceCommand { get; }

        /// <summary>
        /// Until this finishes, or if it fails, both fees are zero, so the fees option stays
        /// hidden.
        /// </summary>
        protected override async Task Load()
        {
            var details = await EmployeeApi.GetSurplusFundDetails(new GetSurplusFundDetailsRequest
            {
                AuthAccount = App.User.Account, EmployeeId = EmployeeId, EmployerId = EmployerId
            }).GetResult<SurplusFundDetails>();
            UnallocatedBalance = details.UnallocatedBalance;
            AdminFee = details.AdministrationFee;
            WalletFee = details.WalletFee;
        }
    }
}

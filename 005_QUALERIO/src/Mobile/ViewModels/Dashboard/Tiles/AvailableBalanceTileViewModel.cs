/*
 * Fills the available-balance tile for one package. The constructor sets its fixed texts, and
 * Load, run through the base LoadAsync, fetches the primary account for this employee and
 * employer. The account's available, held and minimum balances are copied to the bound properties
 * and HasLoaded is set. The available and held figures are then written to the cache service.
 */
using System.Threading.Tasks;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Services.Contracts;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Dashboard.Tiles
{
    /// <summary>The package's primary account (GetPrimaryEmployeeAccount): available balance, held funds and minimum balance.</summary>
    public class AvailableBalanceTileViewModel : BaseTileViewModel
    {
        public AvailableBalanceTileViewModel(Package package) : base(package)
        {
            Title = AppText.AvailableBalanceTile.TileHeader;
            AvailableBalanceText = AppText.AvailableBalanceTile.AvailableBalanceText;
            // The header leads to balances and transactions only when the employer allows EFT fund
            // reversals; otherwise it has no command and so no chevron.
            if (package.Employer?.isEFTFundReversalsAllowed == true)
                TileHeaderTappedCommand = new Command(() => App.PushPage(AppPage.BALANCES_AND_TRANSACTIONS_PAGE));
        }

        public bool HasLoaded { get; set; }

        public decimal AvailableBalance { get; set; }

        public string AvailableBalanceText { get; set; }

        public decimal HeldFunds { get; set; }

        public decimal MinimumBalance { get; set; }

        protected override async Task Load()
        {
            var account = await EmployeeApi.GetPrimaryEmployeeAccount(new GetPrimaryEmployeeAccountRequest
            {
                AuthAccount = App.User.Account, EmployeeId = EmployeeId, EmployerId = EmployerId
            }).GetResult<Account>();
            AvailableBalance = account.Available;
            HeldFunds = account.HeldFunds;
            MinimumBalance = account.MinBalance;
            // HasLoaded is set only after all three figures are copied; if the account call
            // throws, it stays false and the base class shows the error text.
            HasLoaded = true;
            // This runs after the figures are set, so if caching throws the balances still show,
            // but LoadAsync also marks the tile with its error.
            await DependencyService.Get<ICacheService>().SetCurrentEmployeeBalances(EmployeeId, EmployerId, account.Available, account.HeldFunds, true);
        }
    }
}

/*
 * Fetches the employee's wallet account and shapes it into what the dashboard tile binds to. The
 * constructor fixes the tile type, the texts and five navigation commands, and each command only
 * pushes a page. Load, an override of the base tile's load, makes one service call and then
 * replaces WalletDetails as a whole, with one row per benefit. The tile type chosen at
 * construction decides whether each row names its employer and whether the single-benefit flag is
 * set.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Wallet;
using QUALERIO.Mobile.DTOs.Dashboard;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using AppText = QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.ViewModels.Dashboard.Tiles
{
    /// <summary>A row of the wallet tile: a benefit (and its employer) that the card pays from.</summary>
    public class WalletBenefitItem
    {
        public string Text { get; set; }

        public decimal Balance { get; set; }

        public bool IsNotLastItem { get; set; }
    }

    /// <summary>What the wallet tile shows of the wallet account.</summary>
    public class WalletDetails
    {
        public decimal Balance { get; set; }

        public decimal WpsBalance { get; set; }

        public string BenefitName { get; set; }

        public string BalanceText { get; set; }

        public bool IsSingleBenefitSingleEmployer { get; set; }

        public List<WalletBenefitItem> WalletEmployersPerBenefitListItems { get; set; }
    }

    /// <summary>The employee's card wallet (the wallet service's account, "{employee id}M"): its balance and benefits, and the ways into its transactions, offers and card.</summary>
    public class WalletTileViewModel : BaseTileViewModel
    {
        /// <summary>
        /// walletType has no setter after this, so every later Load words its rows by the same tile
        /// type.
        /// </summary>
        public WalletTileViewModel(Package package, WalletTitleType walletType) : base(package)
        {
            WalletType = walletType;
            Title = AppText.Dashboard.WalletTileTitle;
            BalanceText = AppText.Dashboard.BenefitBalanceText;
            ViewOffersText = AppText.Dashboard.WalletTileViewOffersText;
            // TransationsHistoryCommand and OnTransactionsHistory push different pages
            // (WALLET_TRANSACTIONS_PAGE and TRANSACTION_LIST), so a view must bind whichever one
            // it means.
            TransationsHistoryCommand = new Command(() => App.PushPage(AppPage.WALLET_TRANSACTIONS_PAGE));
            OnTransactionsHistory = new Command(() => App.PushPage(AppPage.TRANSACTION_LIST));
            OnOffers = new Command(() => App.PushPage(AppPage.WALLET_LOCAL_OFFERS_PAGE));
            OnOffersHome = new Command(() => App.PushPage(AppPage.WALLET_OFFERS_HOME_PAGE));
            ManageWalletCardCommand = new Command(() => App.PushPage(AppPage.PAYS_MANAGE_WALLET_CARD_PAGE));
        }

        public WalletTitleType WalletType { get; }

        public string BalanceText { get; set; }

        public string ViewOffersText { get; set; }

        public WalletDetails WalletDetails { get; set; }

        /// <summary>
        /// The button colours start as white backgrounds and default text, and nothing in this
        /// class changes them.
        /// </summary>
        public Color TransactionButtonBackgroundColor { get; set; } = Color.White;

        public Color TransactionButtonTextColor { get; set; } = Color.Default;

        public Color OffersButtonBackgroundColor { get; set; } = Color.White;

        public Color OffersButtonTextColor { get; set; } = Color.Default;

        public Color CardButtonBackgroundColor { get; set; } = Color.White;

        public Color CardButtonTextColor { get; set; } = Color.Default;

        public ICommand TransationsHistoryCommand { get; }

        public ICommand OnTransactionsHistory { get; }

        public ICommand OnOffers { get; }

        public ICommand OnOffersHome { get; }

        protected override async Task Load()
        {
            // A new API client is built on each load against the WPS endpoint, at user-initiated
            // priority.
            var api = new ApiService<IWalletServiceApi>(() => AppSettings.WPSEndpoint).GetApi(Fusillade.Priority.UserInitiated);
            // The account key comes from GetCAK on EmployeeId. The authorisation header is "Bearer
            // " plus the encrypted token. When the user has no account or token, the
            // null-conditional yields null and the header is just "Bearer ".
            var account = await api.GetAccount(EmployeeExtensions.GetCAK(EmployeeId), "Bearer " + App.User.Account?.TokenResult?.EncryptedToken,
                SecureSettings.IsAzureADB2CUser.ToString(), AppSettings.WPSSubscription).GetResult<WalletAccount>();
            // A null Benefits becomes an empty array, so BenefitName ends up null and the row list
            // is empty instead of the load throwing.
            var benefits = account.Benefits ?? new WalletAccountBenefit[0];
            // Balance and WpsBalance both take account.Balance. For rows, a MultipleEmployers tile
            // words benefit B of employer E as "B (E)", and other types show just "B". With three
            // benefits, IsNotLastItem comes out true, true, false, so only the last row lacks it.
            WalletDetails = new WalletDetails
            {
                Balance = account.Balance,
                WpsBalance = account.Balance,
                BenefitName = benefits.FirstOrDefault()?.BenefitName,
                BalanceText = BalanceText,
                IsSingleBenefitSingleEmployer = WalletType == WalletTitleType.SingleBenefitSingleEmployer,
                WalletEmployersPerBenefitListItems = benefits.Select((b, i) => new WalletBenefitItem
                {
                    Text = WalletType == WalletTitleType.MultipleEmployers ? $"{b.BenefitName} ({b.EmployerName})" : b.BenefitName,
                    Balance = b.Balance,
                    IsNotLastItem = i < benefits.Length - 1
                }).ToList()
            };
        }
    }
}

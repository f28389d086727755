/*
 * Shows the card transactions returned by the wallet service. They are read again each time the
 * page appears, so a filter chosen on the filter page takes effect on return. Init clears the
 * shared filter. Load sends the filter's dates and benefit to the service and then drops lines
 * whose amount sign does not fit the filter's type. A tapped row opens its details page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Apis.Wallet;
using QUALERIO.Mobile.DTOs.Wallet;
using QUALERIO.Mobile.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;
using WalletCommon = QUALERIO.Mobile.Resources.AppText.WalletCommon;
using WalletTransactionsText = QUALERIO.Mobile.Resources.AppText.WalletTransactions;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// The card transactions (TransactionListPage) from the wallet service, through the filter that the filter page
    /// applied: the benefit and dates go to the service, the type (money in or out) is the amount's sign.
    /// </summary>
    public class TransactionListViewModel : BaseViewModel
    {
        /// <summary>
        /// One request reads page 1 with at most this many lines, and the type filter then works
        /// only on those lines.
        /// </summary>
        const int PageSize = 100;

        public List<WalletTransaction> Transactions { get; set; }

        /// <summary>The row tapped: its details page.</summary>
        public WalletTransaction SelectedTransaction { get; set; }

        public bool HasNoTransactions { get; set; }

        public string NoTransactionsText => WalletTransactionsText.NoTransactions;

        public string FilterText { get; set; }

        public string FooterText { get; set; }

        public ICommand FilterCommand { get; }

        /// <summary>Called by PropertyChanged.Fody when a row is tapped.</summary>
        void OnSelectedTransactionChanged()
        {
            // Clearing SelectedTransaction below changes it once more, and this check ends the
            // call for that null value. The clearing lets the same row be tapped again.
            if (SelectedTransaction == null)
                return;
            var page = new ContentPages.Pays.TransactionDetailsPage();
            page.ViewModel.Transaction = SelectedTransaction;
            SelectedTransaction = null;
            App.Page.PushState();
            App.PushPage(page);
        }

        public TransactionListViewModel()
        {
            FilterCommand = new Command(() => App.PushPage(AppPage.TRANSACTION_FILTER));
        }

        public override void Init()
        {
            Title = WalletTransactionsText.TransactionsHistoryTitle;
            // Each new list starts without a filter, so a filter from an earlier visit is not
            // reused.
            TransactionFilterViewModel.Applied = null;
        }

        /// <summary>Each time the list shows (back from the filter too), it is read again through the filter.</summary>
        public override void OnAppearing() => Load().RunForget();

        async Task Load()
        {
            // A load already running is not overlapped: appearing again during it starts no second
            // request.
            if (IsBusy)
                return;
            IsBusy = true;
            HasError = false;
            var filter = TransactionFilterViewModel.Applied;
            // The header and footer texts are set before the request, so they reflect the filter
            // even when the request fails.
            FilterText = filter == null ? WalletTransactionsText.FilterTitle : WalletTransactionsText.FilterAppliedTitle;
            FooterText = filter == null ? $"{WalletTransactionsText.DefaultFooterTextOne} {WalletTransactionsText.DefaultFooterTextTwo}" : WalletTransactionsText.FilterFooterText;
            try
            {
                var api = new ApiService<IWalletServiceApi>(() => AppSettings.WPSEndpoint).GetApi(Fusillade.Priority.UserInitiated);
                // The customer key is built from the first card's EmployeeId, or 0 without cards.
                // Dates go as yyyy-MM-dd, or null with no filter, and a BenefitId of 0 is sent as
                // null, meaning every benefit.
                var page = await api.GetTransactions(EmployeeExtensions.GetCAK(Pays.ManageWalletCardViewModel.CardsOf(App.User.Employee).FirstOrDefault()?.EmployeeId ?? 0), "Bearer " + App.User.Account?.TokenResult?.EncryptedToken,
                    SecureSettings.IsAzureADB2CUser.ToString(), AppSettings.WPSSubscription, filter?.From.ToString("yyyy-MM-dd"), filter?.To.ToString("yyyy-MM-dd"),
                    filter == null || filter.BenefitId == 0 ? null : filter.BenefitId.ToString(), null, false, 1, PageSize).GetResult<WalletTransactions>();
                // A missing transaction array counts as empty. Matches then keeps lines by the
                // sign of their amount.
                Transactions = (page.Transactions ?? new WalletTransaction[0]).Where(t => filter == null || filter.Matches(t.Amount)).ToList();
                HasNoTransactions = Transactions.Count == 0;
            }
            catch (Exception ex)
            {
                // On failure, Transactions and HasNoTransactions keep the values of the previous
                // load.
                App.LogError(ex, "GetTransactions");
                ShowError(WalletCommon.GeneralError, null);
            }
            finally
            {
                IsBusy = false;
            }
        }
    }
}

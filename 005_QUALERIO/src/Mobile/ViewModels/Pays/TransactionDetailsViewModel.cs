/*
 * Formats one card transaction for its details page: the local date, a heading picked by the
 * amount's sign, and the unsigned amount; no transaction reads as zero.
 */
using QUALERIO.Mobile.DTOs.Wallet;
using WalletTransactions = QUALERIO.Mobile.Resources.AppText.WalletTransactions;

namespace QUALERIO.Mobile.ViewModels.Pays
{
    /// <summary>One card transaction (TransactionDetailsPage), as the transactions list gives it.</summary>
    public class TransactionDetailsViewModel : BaseViewModel
    {
        public WalletTransaction Transaction { get; set; }

        public string DateText => Transaction?.Date.ToLocalTime().ToString("d MMM yyyy, h:mm tt");

        /// <summary>
        /// Negative amounts are payments, so -12.50 gives the you-paid heading and 12.50 as the
        /// amount text.
        /// </summary>
        public string TotalHeading => Amount < 0 ? WalletTransactions.DetailsYouPaid : WalletTransactions.DetailsTotal;

        public string AmountText => System.Math.Abs(Amount).ToString("$#,##0.00");

        decimal Amount => Transaction?.Amount ?? 0;

        public override void Init() => Title = WalletTransactions.TransactionDetailTitle;
    }
}

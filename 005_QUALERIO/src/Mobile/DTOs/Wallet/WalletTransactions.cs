using System;

namespace QUALERIO.Mobile.DTOs.Wallet
{
    /// <summary>A page of the wallet account's card transactions (IWalletServiceApi.GetTransactions), newest first.</summary>
    public class WalletTransactions
    {
        public int TotalCount { get; set; }

        public WalletTransaction[] Transactions { get; set; }
    }

    public class WalletTransaction
    {
        public string Id { get; set; }

        public DateTime Date { get; set; }

        public string Description { get; set; }

        /// <summary>Positive for money coming into the card, negative for money going out.</summary>
        public decimal Amount { get; set; }

        public int BenefitId { get; set; }

        public string BenefitName { get; set; }

        public string CardId { get; set; }
    }
}

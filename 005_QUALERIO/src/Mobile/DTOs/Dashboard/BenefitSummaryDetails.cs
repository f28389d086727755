using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.DTOs.Dashboard
{
    /// <summary>What GetBenefitSummary answers: a benefit's balance and budget and the regular payments made from it.</summary>
    public class BenefitSummaryDetails
    {
        public int BenefitId { get; set; }

        public string BenefitName { get; set; }

        public decimal Balance { get; set; }

        public decimal BudgetAmount { get; set; }

        public decimal PendingTransfersAmount { get; set; }

        public string PaymentCycle { get; set; }

        public RegularBenefitAccount[] RegularPayments { get; set; }
    }
}

/*
 * In Init, copies the claim chosen in the list into the page's properties, with its payments
 * ordered by date.
 */
using System.Collections.Generic;
using System.Linq;
using QUALERIO.Mobile.Entities;

namespace QUALERIO.Mobile.ViewModels.Claims
{
    /// <summary>One claim of the claims list: its status, amounts and the payments made on it.</summary>
    public class ClaimsDetailsViewModel : BaseViewModel
    {
        /// <summary>The claim chosen in the list, set before this page is pushed.</summary>
        public static ClaimDetails SelectedClaim { get; set; }

        public string BenefitName { get; set; }

        public string Status { get; set; }

        public long ClaimId { get; set; }

        public string SubmissionDate { get; set; }

        public decimal TotalClaimAmount { get; set; }

        public decimal AmountPaid { get; set; }

        public decimal AmountToBePaid { get; set; }

        public bool HasClaimPayments { get; set; }

        public List<ClaimDetailsPayment> ClaimPayments { get; set; }

        public override void Init()
        {
            Title = "Claim details";
            // With no selected claim, a new ClaimDetails supplies the values.
            var claim = SelectedClaim ?? new ClaimDetails();
            BenefitName = claim.BenefitName;
            Status = claim.Status;
            ClaimId = claim.ClaimId;
            SubmissionDate = claim.SubmissionDateTimeString;
            TotalClaimAmount = claim.TotalClaimAmount;
            AmountPaid = claim.AmountPaid;
            AmountToBePaid = claim.AmountToBePaid;
            // Oldest payment first, on a new list, so sorting leaves the claim's own payments
            // unchanged.
            ClaimPayments = claim.Payments.OrderBy(p => p.PaymentDate).ToList();
            // False for a claim with no payments.
            HasClaimPayments = ClaimPayments.Count > 0;
        }
    }
}

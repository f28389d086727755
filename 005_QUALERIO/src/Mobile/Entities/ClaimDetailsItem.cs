/*
 * Display wrapper for one claim item: ToClaimDetailsItem copies the claim id, benefit name,
 * amounts and submission date, and the string properties format them as en-AU dollar amounts.
 */
using QUALERIO.RexxOnline.Mobile.Entities;
using System.Globalization;

namespace QUALERIO.Mobile.Entities
{
    public class ClaimDetailsItem : ClaimStatusItemDetails
    {
        public string ClaimIdString => $"Claim# {ClaimId}";

        /// <summary>
        /// Formats InvoiceAmount, e.g. 80 becomes $80.00.
        /// </summary>
        public string TotalAmountString => string.Format(new CultureInfo("en-AU"), "${0:N2}", InvoiceAmount);

        public string ToBePaidAmountString => string.Format(new CultureInfo("en-AU"), "${0:N2}", ToBePaidAmount);

        public static ClaimDetailsItem ToClaimDetailsItem(ClaimStatusItemDetails item)
        {
            var itemDetails = new ClaimDetailsItem();
            // A null item still yields a wrapper, with all values at their defaults.
            if (item != null)
            {
                itemDetails.ClaimId = item.ClaimId;
                itemDetails.BenefitName = item.BenefitName;
                itemDetails.ToBePaidAmount = item.ToBePaidAmount;
                itemDetails.SubmissionDate = item.SubmissionDate;
                itemDetails.InvoiceAmount = item.InvoiceAmount;
            }
            
            return itemDetails;  
        }
    }
}

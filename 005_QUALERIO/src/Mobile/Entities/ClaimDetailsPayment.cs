/*
 * Display wrapper for one claim payment: ToClaimDetailsPayment copies the claim id, paid amount,
 * payment date and benefit name, and the string properties render them in en-AU form.
 */
using QUALERIO.RexxOnline.Mobile.Entities;
using System.Globalization;

namespace QUALERIO.Mobile.Entities
{
    public class ClaimDetailsPayment : ClaimPaymentDetails
    {
        public string ClaimIdString => $"Claim# {ClaimID}";

        public string PaidAmountString => string.Format(new CultureInfo("en-AU"), "${0:N2}", PaidAmount);

        /// <summary>
        /// Numeric day/month/year with leading zeros, so day 5 of month 3 prints as 05/03/ followed
        /// by the four-digit year.
        /// </summary>
        public string PaymentDateString => PaymentDate.ToString("dd/MM/yyyy", new CultureInfo("en-AU"));

        public static ClaimDetailsPayment ToClaimDetailsPayment(ClaimPaymentDetails payment)
        {
            var paymentDetails = new ClaimDetailsPayment();

            if (payment != null)
            {
                paymentDetails.ClaimID = payment.ClaimID;
                paymentDetails.PaidAmount = payment.PaidAmount;
                paymentDetails.PaymentDate = payment.PaymentDate;
                paymentDetails.BenefitName = payment.BenefitName;
            }
            
            return paymentDetails;
        }
    }
}

/*
 * Display-ready form of a claim's status details. ToClaimDetails copies a ClaimStatusDetails into
 * this subclass, and its read-only properties format amounts and dates in the en-AU culture,
 * choose a colour for the status text and wrap each claim item and payment through
 * ClaimDetailsItem and ClaimDetailsPayment. Each formatted property is computed on every read, so
 * it always reflects the current base values.
 */
using QUALERIO.RexxOnline.Mobile.Entities;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Entities
{
    public class ClaimDetails : ClaimStatusDetails
    {
        public string ClaimIdString => $"Claim# {ClaimId}";

        /// <summary>
        /// N2 with en-AU grouping gives two decimals and comma thousands, so 1234.5 renders as
        /// $1,234.50; the dollar sign is literal text, not the culture's currency symbol.
        /// </summary>
        public string TotalClaimAmountString => string.Format(new CultureInfo("en-AU"), "${0:N2}", TotalClaimAmount);

        public string AmountPaidString => string.Format(new CultureInfo("en-AU"), "${0:N2}", AmountPaid);

        public string AmountToBePaidString => string.Format(new CultureInfo("en-AU"), "${0:N2}", AmountToBePaid);

        /// <summary>
        /// hh is the 12-hour clock with a leading zero and tt is the culture's AM/PM designator, so
        /// a 14:05 submission shows as 02:05 with the PM marker, followed by day, short month and
        /// year.
        /// </summary>
        public string SubmissionDateTimeString => SubmissionDate.ToString("hh:mm tt, dd MMM yyyy", new CultureInfo("en-AU"));

        public string SubmissionDateString => SubmissionDate.ToString("dd MMM yyyy", new CultureInfo("en-AU"));

        public Color StatusColor
        {
            get
            {
                // Matching is exact and case-sensitive; any other text, including null, falls to
                // Color.Default.
                switch (Status)
                {
                    case "Processing":
                        return Color.DodgerBlue;
                    case "Paid in full":
                        return Color.Green;
                    case "Partially paid":
                        return Color.LightGreen;
                    case "To be paid":
                        return Color.Orange;
                    case "Closed":
                        return Color.Gray;
                    default:
                        return Color.Default;
                }
            }
        }

        public string StatusUiString => "● " + Status;

        public IEnumerable<ClaimDetailsItem> Items
        {
            get
            {
                // A new list is built on every read, so bound views receive new wrapper objects
                // each time; a null ClaimItems yields an empty sequence rather than null.
                List<ClaimDetailsItem> items = new List<ClaimDetailsItem>();
                if (ClaimItems != null)
                {
                    foreach (var item in ClaimItems)
                        items.Add(ClaimDetailsItem.ToClaimDetailsItem(item));
                }
                return items;
            }
        }

        public IEnumerable<ClaimDetailsPayment> Payments
        {
            get
            {
                // Works the same way as Items: rebuilt on each read, and empty when ClaimPayments
                // is null.
                List<ClaimDetailsPayment> payments = new List<ClaimDetailsPayment>();
                if (ClaimPayments != null)
                {
                    foreach (var payment in ClaimPayments)
                        payments.Add(ClaimDetailsPayment.ToClaimDetailsPayment(payment));
                }
                return payments;
            }
        }

        /// <summary>
        /// Uses new to hide a base static of the same name; a null argument still returns a
        /// ClaimDetails with every field at its default.
        /// </summary>
        public new static ClaimDetails ToClaimDetails(ClaimStatusDetails details)
        {
            var claimDetails = new ClaimDetails();

            if (details != null)
            {
                claimDetails.ClaimId = details.ClaimId;
                claimDetails.BenefitName = details.BenefitName;
                claimDetails.AmountPaid = details.AmountPaid;
                claimDetails.AmountToBePaid = details.AmountToBePaid;
                claimDetails.PaymentInsId = details.PaymentInsId;
                claimDetails.QueueId = details.QueueId;
                claimDetails.Status = details.Status;
                claimDetails.SubmissionDate = details.SubmissionDate;
                claimDetails.TotalClaimAmount = details.TotalClaimAmount;
                claimDetails.VoucherId = details.VoucherId;
                claimDetails.ClaimItems = details.ClaimItems;
                claimDetails.ClaimPayments = details.ClaimPayments;
            }

            return claimDetails;
        }
    }
}

/*
 * Plain request bodies, each pairing the signed-in AuthenticatedAccount with one operation's
 * parameters, grouped under the claims, rental-payment and home-loan-payment namespaces; they hold
 * no logic.
 */
using QUALERIO.RexxOnline.Mobile.Entities;

// The bodies of the REST ClaimService's other calls (no page calls them yet): the parameters of the back end's
// operation of the same name.
namespace QUALERIO.Mobile.DTOs.Claims
{
    public class GetEmployeeNonPackagedClaimableBenefitsRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public int EmployeeId { get; set; }
    }

    public class ClaimDuplicateValidateRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public int EmployeeId { get; set; }
        public int BenefitGroupItemId { get; set; }
        /// <summary>
        /// A decimal, so an amount such as 10.10 is held exactly rather than as a binary fraction.
        /// </summary>
        public decimal Amount { get; set; }
        /// <summary>
        /// Nullable, so a check can be sent without an invoice date.
        /// </summary>
        public System.DateTime? InvoiceDate { get; set; }
    }
}

namespace QUALERIO.Mobile.DTOs.RentalPayments
{
    public class CreateRentalPaymentRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public RentalPayment RentalPayment { get; set; }
    }
}

namespace QUALERIO.Mobile.DTOs.HomeLoanPayments
{
    public class CreateHomeLoanPaymentRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public PaymentItem Payment { get; set; }
        public int FrequencyID { get; set; }
        public string LoanProvider { get; set; }
        public decimal CurrentBalanceOfLoan { get; set; }
        /// <summary>
        /// Stays null unless a caller sets it, since no initializer creates the list.
        /// </summary>
        public System.Collections.Generic.List<SubstantiationItem> SubstantiationItems { get; set; }
    }
}

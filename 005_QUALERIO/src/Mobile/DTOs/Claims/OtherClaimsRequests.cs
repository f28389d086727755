using QUALERIO.RexxOnline.Mobile.Entities;

// The bodies of the REST ClaimService's other calls (no page calls them yet; their jobs fill them in): each carries
// the signed-in account and what the call is about.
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
        public ClaimItem ClaimItem { get; set; }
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
    }
}

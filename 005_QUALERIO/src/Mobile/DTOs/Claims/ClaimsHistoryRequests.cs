using QUALERIO.RexxOnline.Mobile.Entities;

// The bodies of the REST ClaimService's history and payment-status calls: the parameters of the SOAP operation of the
// same name, under its parameter names.
namespace QUALERIO.Mobile.DTOs.Claims
{
    public class GetClaimsHistoryRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public ClaimHistoryData Data { get; set; }
    }

    public class GetPaymentStatusSummaryRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public int EmployeeId { get; set; }
        public SystemType PackageSourceType { get; set; }
    }

    public class GetPaymentStatusDetailsRequest : GetPaymentStatusSummaryRequest
    {
        public int BenefitCategoryId { get; set; }
    }
}

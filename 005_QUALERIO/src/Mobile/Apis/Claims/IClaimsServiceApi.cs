/*
 * Declares a Refit client for claim-service REST endpoints: payment status summary and details,
 * claims history, non-packaged claimable benefits, rental and home loan payments, and a duplicate
 * claim item check. Every call is a POST that carries a request DTO as its body. Each call returns
 * the raw HttpResponseMessage, so callers must check the status code and deserialise the content
 * themselves.
 */
using QUALERIO.Mobile.DTOs.Claims;
using QUALERIO.Mobile.DTOs.HomeLoanPayments;
using QUALERIO.Mobile.DTOs.RentalPayments;
using Refit;
using System.Net.Http;
using System.Threading.Tasks;

namespace QUALERIO.Mobile.Apis.Claims
{
    /// <summary>
    /// The interface-level header applies to every method below, so each request body is sent as
    /// JSON.
    /// </summary>
    [Headers("Content-Type: application/json")]
    public interface IClaimsServiceApi
    {
        [Post("/ClaimService.svc/REST/Claims/GetPaymentStatusSummary")]
        Task<HttpResponseMessage> GetPaymentStatusSummary([Body] GetPaymentStatusSummaryRequest request);

        [Post("/ClaimService.svc/REST/Claims/GetPaymentStatusDetails")]
        Task<HttpResponseMessage> GetPaymentStatusDetails([Body] GetPaymentStatusDetailsRequest request);

        [Post("/ClaimService.svc/REST/Claims/GetClaimsHistory")]
        Task<HttpResponseMessage> GetClaimsHistory([Body] GetClaimsHistoryRequest request);

        [Post("/ClaimService.svc/REST/Claims/GetEmployeeNonPackagedClaimableBenefits")]
        Task<HttpResponseMessage> GetEmployeeNonPackagedClaimableBenefits([Body] GetEmployeeNonPackagedClaimableBenefitsRequest request);

        [Post("/ClaimService.svc/REST/Claims/CreateRentalPayment")]
        Task<HttpResponseMessage> CreateRentalPayment([Body] CreateRentalPaymentRequest request);

        [Post("/ClaimService.svc/REST/Claims/CreateHomeLoanPayment")]
        Task<HttpResponseMessage> CreateHomeLoanPayment([Body] CreateHomeLoanPaymentRequest request);

        [Post("/ClaimService.svc/REST/Claims/ValidateDuplicateClaimItem")]
        Task<HttpResponseMessage> ValidateDuplicateClaimItem([Body] ClaimDuplicateValidateRequest request);
    }
}

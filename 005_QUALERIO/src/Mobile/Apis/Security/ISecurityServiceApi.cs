/*
 * Refit contract for the security service. Each method POSTs its request DTO as JSON to one
 * SecurityService.svc route and returns the raw HttpResponseMessage, leaving status checks and
 * deserialization to the caller. It covers device registration, PIN authentication and PIN
 * changes, token refresh, bank-detail checks, employee loading, and the Azure sign-in and
 * migration-status calls. The interface holds no state; any required order between these calls is
 * set by the code that uses it.
 */
using System.Net.Http;
using System.Threading.Tasks;
using QUALERIO.Mobile.Dtos;
using QUALERIO.Mobile.DTOs.Employee;
using QUALERIO.Mobile.DTOs.Profile;
using QUALERIO.Mobile.DTOs.Security;
using Refit;

namespace QUALERIO.Mobile.Apis.Security
{
    [Headers("Content-Type: application/json")]
    public interface ISecurityServiceApi
    {
        [Post("/SecurityService.svc/REST/Security/RegisterDevice")]
        Task<HttpResponseMessage> RegisterDevice([Body] RegisterDeviceRequest request);

        [Post("/SecurityService.svc/REST/Security/AuthenticateUser")]
        Task<HttpResponseMessage> AuthenticateUser([Body] AuthenticateUserRequest request);

        /// <summary>
        /// The method names use Pin while the routes use PIN; only the route string reaches the
        /// server.
        /// </summary>
        [Post("/SecurityService.svc/REST/Security/ResetPIN")]
        Task<HttpResponseMessage> ResetPin([Body] ResetPinRequest request);

        [Post("/SecurityService.svc/REST/Security/Authenticate")]
        Task<HttpResponseMessage> Authenticate([Body] AuthenticateRequest request);

        [Post("/SecurityService.svc/REST/Security/ChangePIN")]
        Task<HttpResponseMessage> ChangePin([Body] ChangePinRequest request);

        [Post("/SecurityService.svc/REST/Security/SaveReimbursementDetails")]
        Task<HttpResponseMessage> SaveReimbursementDetails([Body] SaveReimbursementDetailsRequest request);

        [Post("/SecurityService.svc/REST/Security/RefreshTokenForEmployeeID")]
        Task<HttpResponseMessage> RefreshTokenForEmployeeID([Body] RefreshTokenRequest request);

        /// <summary>
        /// The method name says VMS employee, but the route is plain RefreshToken, which is
        /// distinct from RefreshTokenForEmployeeID above; keep the two apart when editing.
        /// </summary>
        [Post("/SecurityService.svc/REST/Security/RefreshToken")]
        Task<HttpResponseMessage> RefreshTokenForVMSEmployee([Body] RefreshTokenForVMSEmployeeRequest request);

        [Post("/SecurityService.svc/REST/Security/ValidateAccountBSBNumbers")]
        Task<HttpResponseMessage> ValidateAccountBSBNumbers([Body] ValidateAccountBSBNumbersRequest request);

        [Post("/SecurityService.svc/REST/Security/LoadEmployeeDetails")]
        Task<HttpResponseMessage> LoadEmployeeDetails([Body] LoadEmployeeDetailsRequest request);
        
        [Post("/SecurityService.svc/REST/Security/GetPackageDates")]
        Task<HttpResponseMessage> GetPackageDates([Body] GetPackageDatesRequest request);

        [Post("/SecurityService.svc/REST/Security/RefreshPaysSDKTokenForEmployeeID")]
        Task<HttpResponseMessage> RefreshPaysSDKTokenForEmployeeID([Body] RefreshPaysSDKTokenRequest request);
        
        [Post("/SecurityService.svc/REST/Security/CheckROLBankAccountValidforUpdate")]
        Task<HttpResponseMessage> CheckROLBankAccountValidforUpdate([Body] CheckROLBankAccountRequest request);

        /// <summary>
        /// ValidateAzureAuth and AuthenticateWithAzure are separate routes with different request
        /// DTOs, so a change to one does not carry over to the other.
        /// </summary>
        [Post("/SecurityService.svc/REST/Security/ValidateAzureAuth")]
        Task<HttpResponseMessage> ValidateAzureAuth([Body] AzureAuthenticateUserRequest request);

        [Post("/SecurityService.svc/REST/Security/AuthenticateWithAzure")]
        Task<HttpResponseMessage> AuthenticateWithAzure([Body] AuthenticateWithAzureRequest request);

        [Post("/SecurityService.svc/REST/Security/GetMigrationStatus")]
        Task<HttpResponseMessage> GetMigrationStatus([Body] MigrationStatusRequest request);
        
        
    }
}

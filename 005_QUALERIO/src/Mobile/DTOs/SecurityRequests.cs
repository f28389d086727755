/*
 * Request bodies for the SecurityService, ApplicationService, employee, profile and migration
 * calls, spread over several namespaces; each class is a plain property bag that the caller fills
 * and the client serializes. Requests sent before sign-in carry a DeviceContext, a BrandID and
 * usually an AccountDeviceID, while requests sent after sign-in carry an AuthenticatedAccount
 * instead. Two classes inherit from another to add one field, so their bodies hold every property
 * of the base plus their own.
 */
using QUALERIO.RexxOnline.Mobile.Entities;

// The bodies the REST SecurityService and ApplicationService calls post: each carries the parameters of the operation,
// under the operation's parameter names (the back end matches them case-insensitively).
namespace QUALERIO.Mobile.Dtos
{
    /// <summary>
    /// Names the calling device by its AccountDeviceID and sends the app version and brand with it,
    /// not any user credentials.
    /// </summary>
    public class InitialiseDeviceRequest
    {
        public int AccountDeviceID { get; set; }
        public string AppVersionNo { get; set; }
        public BrandType BrandID { get; set; }
        public DeviceContext DeviceContext { get; set; }
    }

    /// <summary>
    /// Registration sends a user ID and password but no AccountDeviceID, unlike the authentication
    /// requests below, which send one.
    /// </summary>
    public class RegisterDeviceRequest
    {
        public DeviceContext Context { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public BrandType BrandID { get; set; }
    }

    /// <summary>
    /// Signs in with a user ID and password; AuthenticateRequest below carries the same fields but
    /// uses a PIN in place of the credentials.
    /// </summary>
    public class AuthenticateUserRequest
    {
        public DeviceContext Context { get; set; }
        public BrandType BrandID { get; set; }
        public int AccountDeviceID { get; set; }
        public string UserID { get; set; }
        public string Password { get; set; }
        public bool DoLogin { get; set; }
    }

    public class AuthenticateRequest
    {
        public DeviceContext Context { get; set; }
        public BrandType BrandID { get; set; }
        public int AccountDeviceID { get; set; }
        public string PIN { get; set; }
        public bool DoLogin { get; set; }
    }

    /// <summary>
    /// Resetting takes the account password as proof, whereas ChangePinRequest below takes the
    /// current PIN.
    /// </summary>
    public class ResetPinRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public string Password { get; set; }
        public string NewPIN { get; set; }
    }

    public class ChangePinRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public string CurrentPIN { get; set; }
        public string NewPIN { get; set; }
    }

    public class RefreshTokenForVMSEmployeeRequest
    {
        public DeviceContext Context { get; set; }
        public string Token { get; set; }
    }

    /// <summary>
    /// Adds EmployeeId to the base's Context and Token; the base class on its own is the body of
    /// the VMS-employee refresh.
    /// </summary>
    public class RefreshTokenRequest : RefreshTokenForVMSEmployeeRequest
    {
        public int EmployeeId { get; set; }
    }
}

namespace QUALERIO.Mobile.DTOs.Security
{
    /// <summary>A B2C access token for the back end to check and sign its user in with.</summary>
    public class AzureAuthenticateUserRequest
    {
        public DeviceContext Context { get; set; }
        public BrandType BrandID { get; set; }
        public int AccountDeviceID { get; set; }
        public string AccessToken { get; set; }
    }

    /// <summary>
    /// Adds the same DoLogin flag the password and PIN requests carry to the B2C token fields.
    /// </summary>
    public class AuthenticateWithAzureRequest : AzureAuthenticateUserRequest
    {
        public bool DoLogin { get; set; }
    }

    /// <summary>A user ID or B2C email.</summary>
    public class MigrationStatusRequest
    {
        public string UserID { get; set; }
    }
}

namespace QUALERIO.Mobile.DTOs.Employee
{
    public class LoadEmployeeDetailsRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
    }

    public class GetPackageDatesRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public BenefitDetails Details { get; set; }
    }

    public class RefreshPaysSDKTokenRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public int EmployeeId { get; set; }
    }
}

namespace QUALERIO.Mobile.DTOs.Profile
{
    public class SaveReimbursementDetailsRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public ReimbursementBenefitAccount AccountDetails { get; set; }
        public int EeProfileId { get; set; }
        public bool AddDetails { get; set; }
    }

    public class ValidateAccountBSBNumbersRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public string BsbNo { get; set; }
    }

    /// <summary>
    /// Sends the account number with the BSB, where ValidateAccountBSBNumbersRequest above sends
    /// the BSB alone.
    /// </summary>
    public class CheckROLBankAccountRequest
    {
        public AuthenticatedAccount AuthAccount { get; set; }
        public string BsbNo { get; set; }
        public string AccountNo { get; set; }
    }
}

namespace QUALERIO.Mobile.DTOs.AzureAdB2C
{
    /// <summary>The state the migration service records for a user: a MigrationState's wire value (its Description).</summary>
    public class UserMigrationStatusRequest
    {
        public string MigrationState { get; set; }
    }
}

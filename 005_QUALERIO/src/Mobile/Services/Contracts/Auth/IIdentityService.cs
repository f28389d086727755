/*
 * Declares the sign-in contract: an interactive token request returning one of four outcomes, plus
 * refresh-token calls that return success flags.
 */
using System.Threading.Tasks;

namespace QUALERIO.Mobile.Services.Contracts.Auth
{
    public enum GetTokenResponseEnum
    {
        Cancelled,
        RequestRegistration,
        Authenticated,
        PasswordResetRequest
    }

    public interface IIdentityService
    {
        /// <summary>
        /// allowRegister defaults to false when callers omit it.
        /// </summary>
        Task<GetTokenResponseEnum> GetTokenAsync(bool allowRegister = false);
        Task<bool> GetTokenAsync(string refreshToken, bool setLogginInFlags = true);
        Task<bool> GetSecondaryTokenAsync(string refreshToken);
        Task Logout();
        Task<bool> ResetPassword();
    }
}

/*
 * Declares the web authorisation contract: building request strings and exchanging a code or
 * refresh token for a UserToken.
 */
using QUALERIO.Mobile.Models.Auth;
using System.Threading.Tasks;

namespace QUALERIO.Mobile.Services.Contracts.Auth
{
    public interface IWebAuthIdentityService
    {
        /// <summary>
        /// Returns a string rather than a Task, so building the request is synchronous.
        /// </summary>
        string CreateAuthorizationRequest(bool allowRegister = false);
        Task<UserToken> GetTokenAsync(string code, bool isSignUp = false);
        Task<UserToken> GetRefreshTokenAsync(string refreshToken);
        Task<UserToken> GetSecondaryTokenAsync(string refreshToken);
        Task<string> GetAsync(string uri, string accessToken);
        (string codeVerifier, string codeChallenge) CreateCodeChallenge();
        string CreateMigrationRequest();
        string CreateResetPasswordRequest();
    }
}

using System;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Models.Auth;
using QUALERIO.Mobile.Services.Contracts.Auth;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Services.Auth
{
    /// <summary>
    /// Signing in with B2C: the authorise page is opened in the app's web page (AppPage.CUSTOMHEADERWEB), which stops at
    /// the redirect back to the app; its code is redeemed for tokens, which are kept in SecureSettings.
    /// </summary>
    public class IdentityService : IIdentityService
    {
        /// <summary>B2C's error code for "the user asked to reset the password" on the sign-in page.</summary>
        const string ForgotPasswordError = "AADB2C90118";

        static TaskCompletionSource<string> _pending;

        /// <summary>The authorise address the web page opens; null when no sign-in is under way.</summary>
        public static string RequestUrl { get; private set; }

        IWebAuthIdentityService WebAuth => DependencyService.Get<IWebAuthIdentityService>();

        /// <summary>
        /// Opens the address in the web page and waits until the tenant sends the browser back to the app: the address
        /// it was sent back to, or null when the page was left first.
        /// </summary>
        public static Task<string> Authorise(string url)
        {
            _pending?.TrySetResult(null);
            _pending = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            RequestUrl = url;
            var done = _pending.Task;
            Device.BeginInvokeOnMainThread(() => (Application.Current as App)?.PushPage(AppPage.CUSTOMHEADERWEB));
            return done;
        }

        /// <summary>Called by the web page for each address it is about to open: true when it is the redirect back to the app.</summary>
        public static bool Redirected(string url)
        {
            if (_pending == null || url == null || !url.StartsWith(WebAuthIdentityService.RedirectUri, StringComparison.OrdinalIgnoreCase))
                return false;
            (Application.Current as App)?.PopPage();
            Finish(url);
            return true;
        }

        /// <summary>The web page was left before the tenant sent the browser back.</summary>
        public static void Cancelled() => Finish(null);

        static void Finish(string url)
        {
            var pending = _pending;
            _pending = null;
            RequestUrl = null;
            pending?.TrySetResult(url);
        }

        /// <summary>The named value of the redirect's query.</summary>
        public static string QueryValue(string url, string name)
        {
            var query = url.Contains('?') ? url.Substring(url.IndexOf('?') + 1) : "";
            return query.Split('&').Select(p => p.Split(new[] { '=' }, 2))
                .Where(p => p[0] == name).Select(p => WebUtility.UrlDecode(p.Length > 1 ? p[1] : "")).FirstOrDefault();
        }

        public async Task<GetTokenResponseEnum> GetTokenAsync(bool allowRegister = false)
        {
            var redirect = await Authorise(WebAuth.CreateAuthorizationRequest(allowRegister));
            if (redirect == null)
                return GetTokenResponseEnum.Cancelled;
            var error = QueryValue(redirect, "error_description");
            if (error != null)
            {
                Logging.Log($"B2C sign-in: {QueryValue(redirect, "error")} {error}", LogLevel.Info);
                return error.Contains(ForgotPasswordError) ? GetTokenResponseEnum.PasswordResetRequest : GetTokenResponseEnum.Cancelled;
            }
            var token = await WebAuth.GetTokenAsync(QueryValue(redirect, "code"), allowRegister);
            if (token?.IsValid != true)
                return GetTokenResponseEnum.Cancelled;
            Keep(token, true);
            return GetTokenResponseEnum.Authenticated;
        }

        public async Task<bool> GetTokenAsync(string refreshToken, bool setLogginInFlags = true)
        {
            var token = await WebAuth.GetRefreshTokenAsync(refreshToken);
            if (token?.IsValid != true)
            {
                SecureSettings.TokenRefreshAttemptFailed = true;
                return false;
            }
            Keep(token, setLogginInFlags);
            return true;
        }

        public async Task<bool> GetSecondaryTokenAsync(string refreshToken)
        {
            var token = await WebAuth.GetSecondaryTokenAsync(refreshToken);
            if (token?.IsValid != true)
                return false;
            SecureSettings.UserSecondaryToken = token.AccessToken;
            return true;
        }

        public async Task Logout()
        {
            SecureSettings.UserAccessToken = "";
            SecureSettings.UserRefreshToken = "";
            SecureSettings.UserSecondaryToken = "";
            SecureSettings.ValidatedAccessToken = null;
            SecureSettings.IsAuthenticated = false;
            await DependencyService.Get<IWebAuthRequestProvider>().Reset();
        }

        /// <summary>Runs the password-reset flow; the new password signs the user in.</summary>
        public async Task<bool> ResetPassword()
        {
            var redirect = await Authorise(WebAuth.CreateResetPasswordRequest());
            var code = redirect == null ? null : QueryValue(redirect, "code");
            if (code == null)
                return false;
            var token = await WebAuth.GetTokenAsync(code);
            if (token?.IsValid != true)
                return false;
            Keep(token, true);
            return true;
        }

        /// <summary>Keeps the tokens and the B2C user name (the id token's email) of a signed-in B2C user.</summary>
        public static void Keep(UserToken token, bool setLoggingInFlags)
        {
            SecureSettings.UserAccessToken = token.AccessToken;
            SecureSettings.ValidatedAccessToken = token.AccessToken;
            if (!string.IsNullOrEmpty(token.RefreshToken))
                SecureSettings.UserRefreshToken = SecureSettings.LastRefreshToken = token.RefreshToken;
            var email = EmailOf(token.IdToken);
            if (!string.IsNullOrEmpty(email))
                SecureSettings.AzureADUserName = email;
            if (setLoggingInFlags)
            {
                SecureSettings.IsAzureADB2CUser = true;
                SecureSettings.TokenRefreshAttemptFailed = false;
            }
        }

        /// <summary>The email claim of an id token (its payload is read, not checked: the back end checks the access token).</summary>
        static string EmailOf(string idToken)
        {
            var parts = idToken?.Split('.');
            if (parts == null || parts.Length < 2)
                return null;
            try
            {
                var payload = parts[1].Replace('-', '+').Replace('_', '/');
                payload = payload.PadRight(payload.Length + (4 - payload.Length % 4) % 4, '=');
                var claims = JObject.Parse(Encoding.UTF8.GetString(Convert.FromBase64String(payload)));
                return (string)claims["email"] ?? (string)claims["emails"]?.FirstOrDefault();
            }
            catch (Exception ex) when (ex is FormatException || ex is Newtonsoft.Json.JsonException)
            {
                return null;
            }
        }
    }
}

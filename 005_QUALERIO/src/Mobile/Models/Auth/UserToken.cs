/*
 * Maps the token endpoint's JSON reply onto properties by its snake_case field names through
 * Newtonsoft.Json attributes, and IsValid tells a usable reply from an error reply.
 */
using Newtonsoft.Json;

namespace QUALERIO.Mobile.Models.Auth
{
    /// <summary>What the B2C token endpoint answers: the tokens, or the error it gives instead.</summary>
    public class UserToken
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("id_token")]
        public string IdToken { get; set; }

        [JsonProperty("refresh_token")]
        public string RefreshToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// A field missing from the reply leaves the property at its default of 0.
        /// </summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("refresh_token_expires_in")]
        public int RefreshTokenExpiresIn { get; set; }

        [JsonProperty("error")]
        public string Error { get; set; }

        [JsonProperty("error_description")]
        public string ErrorDescription { get; set; }

        /// <summary>
        /// Both conditions must hold: no error text and a non-empty access token. A reply with an
        /// access token but a set error is not valid, and neither is an empty reply.
        /// </summary>
        public bool IsValid => string.IsNullOrEmpty(Error) && !string.IsNullOrEmpty(AccessToken);
    }
}

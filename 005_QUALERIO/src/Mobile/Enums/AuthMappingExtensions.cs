/*
 * Translates the authentication outcome reported by the service into the app's own
 * AuthenticationResult enum.
 */
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile.Enums
{
    /// <summary>
    /// Extension method for Enums
    /// </summary>
    public static class AuthMappingExtensions
    {
        /// <summary>
        /// Extension method for er from AuthenticationOutcome
        /// </summary>
        /// <param name="outcome"></param>
        /// <returns></returns>
        public static AuthenticationResult MapFromServiceOutcome(this AuthenticationOutcome outcome)
        {
            // Each of the nine listed outcomes maps to the result with the same name. Because the
            // mapping is done case by case and not by numeric value, the two enums' underlying
            // numbers do not need to match.
            switch(outcome)
            {
                case AuthenticationOutcome.NotSet:
                    return AuthenticationResult.NotSet;
                case AuthenticationOutcome.OK:
                    return AuthenticationResult.OK;
                case AuthenticationOutcome.NoAccount:
                    return AuthenticationResult.NoAccount;
                case AuthenticationOutcome.InvalidCredentials:
                    return AuthenticationResult.InvalidCredentials;
                case AuthenticationOutcome.Suspended:
                    return AuthenticationResult.Suspended;
                case AuthenticationOutcome.Disabled:
                    return AuthenticationResult.Disabled;
                case AuthenticationOutcome.NotAuthorised:
                    return AuthenticationResult.NotAuthorised;
                case AuthenticationOutcome.IncorrectBrand:
                    return AuthenticationResult.IncorrectBrand;
                case AuthenticationOutcome.NotRegisteredApp:
                    return AuthenticationResult.NotRegisteredApp;
                // Any outcome not listed, such as an out-of-range integer cast to the enum, is
                // reported as NotSet rather than raising an error.
                default:
                    return AuthenticationResult.NotSet;
            }
        }
    }
}

/*
 * Authentication outcomes with fixed numbers: NotSet is zero and the default, OK is one, and the
 * rest name distinct non-OK outcomes.
 */
namespace QUALERIO.Mobile.Enums
{
    public enum AuthenticationResult
    {
        NotSet = 0,
        OK = 1,
        NoAccount = 2,
        InvalidCredentials = 3,
        Suspended = 4,
        Disabled = 5,
        NotAuthorised = 6,
        IncorrectBrand = 7,
        NotRegisteredApp = 8,
        Inactive = 9,
        Generic = 10,
        NotRegisteredAccount = 11,
        NoAzureADB2CService = 12
    }
}

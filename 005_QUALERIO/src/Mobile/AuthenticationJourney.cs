/*
 * Names the authentication flows, with notSet as the zero default for an unassigned value.
 */
namespace QUALERIO.Mobile
{
    public enum AuthenticationJourney
    {
        notSet,
        pinEntry,
        pinChange,
        pinReset,
        Register,
        SelectAccount,
        ToggleBiometrics,
        Authenticate
    }
}

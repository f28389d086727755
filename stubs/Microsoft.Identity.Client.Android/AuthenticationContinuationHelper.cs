// Stand-in for MSAL's Android AuthenticationContinuationHelper: no MSAL interactive sign-in runs here, so no result waits for it.
using Android.App;
using Android.Content;

namespace Microsoft.Identity.Client
{
    public static class AuthenticationContinuationHelper
    {
        public static void SetAuthenticationContinuationEventArgs(int requestCode, Result resultCode, Intent data)
        {
        }
    }
}

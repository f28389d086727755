/*
 * Managed face of the Java PrivaraApiSession interface; each Register attribute ties a member to
 * its Java method, signature, and handler in IPrivaraApiSessionInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk.Common.Emlapi
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.emlapi']/interface[@name='PrivaraApiSession']"
    [Register("com/eldevex/sdk/common/emlapi/PrivaraApiSession", "", "Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSessionInvoker")]
    public interface IPrivaraApiSession : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Bound to isLoggedIn "()Z".
        /// </summary>
        bool IsLoggedIn
        {
            // AUTO GENERATED - Metadata.Xml address for: isLoggedIn
            [Register("isLoggedIn", "()Z", "GetIsLoggedInHandler:Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSessionInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }
        /// <summary>
        /// Bound to clear "()V", which takes no arguments.
        /// </summary>
        [Register("clear", "()V", "GetClearHandler:Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSessionInvoker, EvraFen.Xamarin.AndroidBinding")]
        void Clear();
        /// <summary>
        /// Bound to setSession, which takes a single Java string.
        /// </summary>
        [Register("setSession", "(Ljava/lang/String;)V", "GetSetSession_Ljava_lang_String_Handler:Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSessionInvoker, EvraFen.Xamarin.AndroidBinding")]
        void SetSession(string p0);
    }
}

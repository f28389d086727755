/*
 * Managed face of the Java PrivaraLocales interface, exposing two read-only string properties. The
 * Register attributes name handlers in IPrivaraLocalesInvoker for Java-to-managed calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk.Common
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common']/interface[@name='PrivaraLocales']"
    [Register("com/eldevex/sdk/common/PrivaraLocales", "", "Com.Eldevex.Sdk.Common.IPrivaraLocalesInvoker")]
    public interface IPrivaraLocales : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Bound to getAppLanguageTag; its signature "()Ljava/lang/String;" means it takes no
        /// arguments and returns a string.
        /// </summary>
        string AppLanguageTag
        {
            // AUTO GENERATED - Metadata.Xml address for: getAppLanguageTag
            [Register("getAppLanguageTag", "()Ljava/lang/String;", "GetGetAppLanguageTagHandler:Com.Eldevex.Sdk.Common.IPrivaraLocalesInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// Bound to getUserLanguageTag, with the same no-argument string signature.
        /// </summary>
        string UserLanguageTag
        {
            // AUTO GENERATED - Metadata.Xml address for: getUserLanguageTag
            [Register("getUserLanguageTag", "()Ljava/lang/String;", "GetGetUserLanguageTagHandler:Com.Eldevex.Sdk.Common.IPrivaraLocalesInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }

    }
}

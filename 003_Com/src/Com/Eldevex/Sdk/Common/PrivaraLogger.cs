/*
 * Managed face of the Java PrivaraLogger interface, with one boolean property and three logging
 * methods. The Register attributes name handlers in IPrivaraLoggerInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk.Common
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common']/interface[@name='PrivaraLogger']"
    [Register("com/eldevex/sdk/common/PrivaraLogger", "", "Com.Eldevex.Sdk.Common.IPrivaraLoggerInvoker")]
    public interface IPrivaraLogger : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Bound to isDebug "()Z".
        /// </summary>
        bool IsDebug
        {
            // AUTO GENERATED - Metadata.Xml address for: isDebug
            [Register("isDebug", "()Z", "GetIsDebugHandler:Com.Eldevex.Sdk.Common.IPrivaraLoggerInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }
        /// <summary>
        /// Bound to d, which takes one string.
        /// </summary>
        [Register("d", "(Ljava/lang/String;)V", "GetD_Ljava_lang_String_Handler:Com.Eldevex.Sdk.Common.IPrivaraLoggerInvoker, EvraFen.Xamarin.AndroidBinding")]
        void D(string p0);
        /// <summary>
        /// Java has two methods named e; the JNI signature tells them apart. This one takes only a
        /// string.
        /// </summary>
        [Register("e", "(Ljava/lang/String;)V", "GetE_Ljava_lang_String_Handler:Com.Eldevex.Sdk.Common.IPrivaraLoggerInvoker, EvraFen.Xamarin.AndroidBinding")]
        void E(string p0);
        /// <summary>
        /// This overload takes a string and a Throwable, signature
        /// "(Ljava/lang/String;Ljava/lang/Throwable;)V", and has its own handler.
        /// </summary>
        [Register("e", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Eldevex.Sdk.Common.IPrivaraLoggerInvoker, EvraFen.Xamarin.AndroidBinding")]
        void E(string p0, Java.Lang.Throwable p1);
    }
}

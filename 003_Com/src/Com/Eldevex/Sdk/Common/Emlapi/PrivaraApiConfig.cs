/*
 * Managed face of the Java PrivaraApiConfig interface. The type's Register attribute names
 * IPrivaraApiConfigInvoker as the wrapper for Java instances. Each member's Register attribute
 * gives the Java method name, its JNI signature, and the invoker handler Java reaches when a
 * managed class implements the interface.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk.Common.Emlapi
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.emlapi']/interface[@name='PrivaraApiConfig']"
    [Register("com/eldevex/sdk/common/emlapi/PrivaraApiConfig", "", "Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfigInvoker")]
    public interface IPrivaraApiConfig : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Bound to getApiVersion "()I", so the value is a Java int.
        /// </summary>
        int ApiVersion
        {
            // AUTO GENERATED - Metadata.Xml address for: getApiVersion
            [Register("getApiVersion", "()I", "GetGetApiVersionHandler:Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfigInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }
        /// <summary>
        /// Bound to getConnectTimeoutMillis "()J", a Java long.
        /// </summary>
        long ConnectTimeoutMillis
        {
            // AUTO GENERATED - Metadata.Xml address for: getConnectTimeoutMillis
            [Register("getConnectTimeoutMillis", "()J", "GetGetConnectTimeoutMillisHandler:Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfigInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }
        /// <summary>
        /// Bound to getDateFormat, which returns a Java string converted to a managed string.
        /// </summary>
        string DateFormat
        {
            // AUTO GENERATED - Metadata.Xml address for: getDateFormat
            [Register("getDateFormat", "()Ljava/lang/String;", "GetGetDateFormatHandler:Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfigInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }
        /// <summary>
        /// Bound to getReadTimeoutMillis "()J".
        /// </summary>
        long ReadTimeoutMillis
        {
            // AUTO GENERATED - Metadata.Xml address for: getReadTimeoutMillis
            [Register("getReadTimeoutMillis", "()J", "GetGetReadTimeoutMillisHandler:Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfigInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }
        /// <summary>
        /// Takes an int and returns a string, matching the JNI signature "(I)Ljava/lang/String;".
        /// The invoker passes p0 through unchanged.
        /// </summary>
        [Register("getBaseUrl", "(I)Ljava/lang/String;", "GetGetBaseUrl_IHandler:Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfigInvoker, EvraFen.Xamarin.AndroidBinding")]
        string GetBaseUrl(int p0);
    }
}

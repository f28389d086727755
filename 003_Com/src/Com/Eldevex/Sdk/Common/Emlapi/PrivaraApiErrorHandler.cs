using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk.Common.Emlapi
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.emlapi']/interface[@name='PrivaraApiErrorHandler']"
    [Register("com/eldevex/sdk/common/emlapi/PrivaraApiErrorHandler", "", "Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiErrorHandlerInvoker")]
    public interface IPrivaraApiErrorHandler : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // This interface has no members.
    }
}

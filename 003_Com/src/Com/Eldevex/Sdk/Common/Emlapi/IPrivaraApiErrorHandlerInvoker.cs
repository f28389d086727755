/*
 * Wraps a Java object that implements PrivaraApiErrorHandler. Because that interface declares no
 * members, the invoker only checks the handle's type, holds a global reference to the object's
 * class, and reports peer metadata, with no method IDs or callback delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk.Common.Emlapi
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.emlapi']/interface[@name='PrivaraApiErrorHandler']"
    [Register("com/eldevex/sdk/common/emlapi/PrivaraApiErrorHandler", DoNotGenerateAcw = true)]
    internal class IPrivaraApiErrorHandlerInvoker : global::Java.Lang.Object, global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiErrorHandler
    {
        /// <summary>
        /// Describes the Java interface class; both JniPeerMembers and java_class_ref read from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/eldevex/sdk/common/emlapi/PrivaraApiErrorHandler", typeof(IPrivaraApiErrorHandlerInvoker));

        /// <summary>
        /// Interface class handle, used by Validate for the instanceof test.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, released in Dispose;
        /// ThresholdClass returns it.
        /// </summary>
        private IntPtr class_ref;

        public static new global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiErrorHandler GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiErrorHandler>(handle, transfer);
        }

        /// <summary>
        /// A handle to an object that does not implement PrivaraApiErrorHandler throws
        /// InvalidCastException before the base constructor takes it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle))}' to type '{@"com.eldevex.sdk.common.emlapi.PrivaraApiErrorHandler"}'.");
            return handle;
        }

        /// <summary>
        /// Deletes the class reference only if one is held and then zeroes it, so repeated disposal
        /// does nothing extra.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Takes a global reference to the object's class and drops the temporary local reference
        /// straight away.
        /// </summary>
        public IPrivaraApiErrorHandlerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

    }
}

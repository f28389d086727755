/*
 * Provides the entry point for building an SDK. MoSdk exposes the Java interface's Companion
 * static field, and MoSdkCompanion binds that companion object's create method. A caller reads
 * MoSdk.Companion and calls Create. Create converts the two strings to temporary Java strings,
 * passes the context and environment by their handles, and invokes create virtually. It wraps the
 * result as IMoSdk, which the runtime backs with IMoSdkInvoker.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Merchantoffers.Sdk
{
    /// <summary>
    /// The static side of the Java MoSdk interface: its Kotlin companion object, which creates SDK instances.
    /// </summary>
    [Register("com/eldevex/merchantoffers/sdk/MoSdk", DoNotGenerateAcw = true)]
    public abstract class MoSdk : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/MoSdk", typeof(MoSdk));

        /// <summary>
        /// Read from the Java static field on each access.
        /// </summary>
        [Register("Companion")]
        public static MoSdkCompanion Companion
        {
            get
            {
                // The key is the field name plus its JNI type. The "$" marks the companion as a
                // nested Java class of MoSdk.
                var __v = _members.StaticFields.GetObjectValue("Companion.Lcom/eldevex/merchantoffers/sdk/MoSdk$Companion;");
                return GetObject<MoSdkCompanion>(__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Internal and takes no handle. The class only serves as the holder of the static
        /// Companion property.
        /// </summary>
        internal MoSdk()
        {
        }
    }

    [Register("com/eldevex/merchantoffers/sdk/MoSdk$Companion", DoNotGenerateAcw = true)]
    public sealed class MoSdkCompanion : Java.Lang.Object
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/MoSdk$Companion", typeof(MoSdkCompanion));

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime uses this to wrap the Java companion object read by MoSdk.Companion.
        /// </summary>
        internal MoSdkCompanion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds an SDK instance for the given back end; the client id is the employer's id as a string.
        /// </summary>
        [Register("create", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/eldevex/merchantoffers/sdk/Environment;Z)Lcom/eldevex/merchantoffers/sdk/MoSdk;", "")]
        public unsafe IMoSdk Create(Android.Content.Context context, string subscriptionKey, string clientId, Environment environment, bool debug)
        {
            // The method name and JNI signature are joined by a dot, as the member table's lookup
            // expects.
            const string __id = "create.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Lcom/eldevex/merchantoffers/sdk/Environment;Z)Lcom/eldevex/merchantoffers/sdk/MoSdk;";
            IntPtr native_subscriptionKey = JNIEnv.NewString(subscriptionKey);
            IntPtr native_clientId = JNIEnv.NewString(clientId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                // A null context or environment is passed as a Java null handle instead of being
                // dereferenced; the environment argument gets the same treatment below.
                __args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : ((IJavaObject)context).Handle);
                __args[1] = new JniArgumentValue(native_subscriptionKey);
                __args[2] = new JniArgumentValue(native_clientId);
                __args[3] = new JniArgumentValue(environment == null ? IntPtr.Zero : ((IJavaObject)environment).Handle);
                __args[4] = new JniArgumentValue(debug);
                // Virtual call on this companion object, with the five arguments in signature
                // order.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return GetObject<IMoSdk>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both Java strings are freed whether create returns or throws.
                JNIEnv.DeleteLocalRef(native_subscriptionKey);
                JNIEnv.DeleteLocalRef(native_clientId);
                // KeepAlive keeps the managed wrappers, and so their Java handles, from being
                // collected while the native call still uses those handles.
                GC.KeepAlive(context);
                GC.KeepAlive(environment);
            }
        }
    }
}

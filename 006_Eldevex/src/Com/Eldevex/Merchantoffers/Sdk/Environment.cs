/*
 * Binds the Java enum of SDK back ends so managed code can pass its constants. Each static
 * property reads the Java static field of that name through GetStaticValue and wraps the returned
 * reference. Nothing is cached, so every access performs a JNI field read. The overrides give the
 * runtime one shared member table, so instance calls and type checks resolve against the Java
 * class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Merchantoffers.Sdk
{
    /// <summary>
    /// Managed view of the Java enum of merchant-offers back ends that MoSdk.Companion.Create takes.
    /// </summary>
    [Register("com/eldevex/merchantoffers/sdk/Environment", DoNotGenerateAcw = true)]
    public sealed class Environment : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/Environment", typeof(Environment));

        [Register("Beta")]
        public static Environment Beta => GetStaticValue("Beta");

        [Register("PreProd")]
        public static Environment PreProd => GetStaticValue("PreProd");

        [Register("Prod")]
        public static Environment Prod => GetStaticValue("Prod");

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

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
        /// The runtime calls this when it wraps a Java instance; transfer states who owns
        /// javaReference.
        /// </summary>
        internal Environment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static Environment GetStaticValue(string field)
        {
            // The field key is the constant name, a dot, then the field's JNI type. For example,
            // Beta looks up "Beta.Lcom/eldevex/merchantoffers/sdk/Environment;".
            var __v = _members.StaticFields.GetObjectValue(field + ".Lcom/eldevex/merchantoffers/sdk/Environment;");
            // TransferLocalRef hands the local reference from the field read to GetObject, so this
            // method leaves nothing to free.
            return GetObject<Environment>(__v.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

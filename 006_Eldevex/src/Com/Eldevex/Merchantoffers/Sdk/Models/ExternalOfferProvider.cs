/*
 * Binds the Java enum of external offer providers, whose constants are passed to
 * getExternalOfferProviderUri. EonX and FrequentValues each read their Java static field through
 * GetStaticValue on every access and wrap the returned reference. The overrides share one member
 * table with the runtime, so type checks and instance calls target the Java enum class.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Merchantoffers.Sdk.Models
{
    /// <summary>
    /// Managed view of the Java enum of external offer providers, whose web pages the SDK links to.
    /// </summary>
    [Register("com/eldevex/merchantoffers/sdk/models/ExternalOfferProvider", DoNotGenerateAcw = true)]
    public sealed class ExternalOfferProvider : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/models/ExternalOfferProvider", typeof(ExternalOfferProvider));

        [Register("EonX")]
        public static ExternalOfferProvider EonX => GetStaticValue("EonX");

        [Register("FrequentValues")]
        public static ExternalOfferProvider FrequentValues => GetStaticValue("FrequentValues");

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
        /// The runtime calls this to wrap a Java reference to one of the provider constants.
        /// </summary>
        internal ExternalOfferProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        private static ExternalOfferProvider GetStaticValue(string field)
        {
            // The field key is the constant name, a dot, then the field's JNI type, which is this
            // enum itself.
            var __v = _members.StaticFields.GetObjectValue(field + ".Lcom/eldevex/merchantoffers/sdk/models/ExternalOfferProvider;");
            // TransferLocalRef hands the local reference from the field read to the wrapper, so
            // this method leaves no reference to free.
            return GetObject<ExternalOfferProvider>(__v.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

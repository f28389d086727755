/*
 * Wraps the Java enum com/eldevex/merchantoffers/sdk/models/OfferType, so C# can pass its
 * constants to OfferInfo and read them back. The two constants, ValueOf and Values all fetch
 * objects from the Java class through one shared peer-members table and wrap the returned
 * references. Nothing is cached, so each access makes a JNI call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Merchantoffers.Sdk.Models
{
    [Register("com/eldevex/merchantoffers/sdk/models/OfferType", DoNotGenerateAcw = true)]
    public sealed class OfferType : Java.Lang.Enum
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/models/OfferType", typeof(OfferType));

        /// <summary>
        /// Each read fetches the Java static field again through GetStaticFixedAmountValue instead
        /// of holding a managed copy.
        /// </summary>
        [Register("FixedAmount")]
        public static OfferType FixedAmount => GetStaticFixedAmountValue();

        [Register("Percentage")]
        public static OfferType Percentage => GetStaticPercentageValue();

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

        internal OfferType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Returns the int from the Java getValue method, called nonvirtually on every read.
        /// </summary>
        public unsafe int Value
        {
            [Register("getValue", "()I", "")]
            get => _members.InstanceMethods.InvokeNonvirtualInt32Method("getValue.()I", this, null);
        }

        /// <summary>
        /// Looks up a constant by its Java name, for example "Percentage". As with any Java enum
        /// valueOf, a name that matches no constant raises a Java exception. The temporary string
        /// reference is released in finally.
        /// </summary>
        [Register("valueOf", "(Ljava/lang/String;)Lcom/eldevex/merchantoffers/sdk/models/OfferType;", "")]
        public static unsafe OfferType ValueOf(string value)
        {
            IntPtr value_ = JNIEnv.NewString(value);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value_);
                var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/eldevex/merchantoffers/sdk/models/OfferType;", __args);
                return GetObject<OfferType>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(value_);
            }
        }

        /// <summary>
        /// Turns the returned Java array into a new managed OfferType[], and TransferLocalRef
        /// releases the local array reference.
        /// </summary>
        [Register("values", "()[Lcom/eldevex/merchantoffers/sdk/models/OfferType;", "")]
        public static unsafe OfferType[] Values()
        {
            var __rm = _members.StaticMethods.InvokeObjectMethod("values.()[Lcom/eldevex/merchantoffers/sdk/models/OfferType;", null);
            return (OfferType[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(OfferType));
        }

        /// <summary>
        /// The key takes the form fieldName.typeDescriptor. The static field's local reference is
        /// handed to the wrapper that is returned.
        /// </summary>
        private static OfferType GetStaticFixedAmountValue()
        {
            var __v = _members.StaticFields.GetObjectValue("FixedAmount.Lcom/eldevex/merchantoffers/sdk/models/OfferType;");
            return GetObject<OfferType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static OfferType GetStaticPercentageValue()
        {
            var __v = _members.StaticFields.GetObjectValue("Percentage.Lcom/eldevex/merchantoffers/sdk/models/OfferType;");
            return GetObject<OfferType>(__v.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

/*
 * Wraps a Java store object for reading. Every property calls the matching Java getter each time
 * it is read, with nothing cached on the managed side. String getters go through
 * InvokeStringGetter, which converts the returned Java string to a managed string. The coordinate,
 * benefit-type and offer-info getters go through InvokeObjectGetter, which wraps the returned Java
 * object as the requested managed type. Both helpers find their getter in the shared member table
 * by the key passed in.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Merchantoffers.Sdk.Models
{
    /// <summary>
    /// A store with a local offer, as the Java SDK returns it from getLocalOffers; only the getters are bound.
    /// Latitude and Longitude are boxed Java doubles and may be null.
    /// </summary>
    [Register("com/eldevex/merchantoffers/sdk/models/Store", DoNotGenerateAcw = true)]
    public sealed class Store : Java.Lang.Object
    {
        /// <summary>
        /// Member table for the Java Store class. Both helpers resolve getter ids through it by
        /// name and signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/models/Store", typeof(Store));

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
        /// The runtime calls this to wrap each Java Store instance in the results.
        /// </summary>
        internal Store(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each read crosses JNI again, so copy a value into a local variable when it is needed
        /// repeatedly.
        /// </summary>
        public string Id
        {
            [Register("getId", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getId.()Ljava/lang/String;");
        }

        public string MerchantName
        {
            [Register("getMerchantName", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getMerchantName.()Ljava/lang/String;");
        }

        public string StoreName
        {
            [Register("getStoreName", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getStoreName.()Ljava/lang/String;");
        }

        public string AddressLine1
        {
            [Register("getAddressLine1", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getAddressLine1.()Ljava/lang/String;");
        }

        public string AddressLine2
        {
            [Register("getAddressLine2", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getAddressLine2.()Ljava/lang/String;");
        }

        public string Suburb
        {
            [Register("getSuburb", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getSuburb.()Ljava/lang/String;");
        }

        public string Postcode
        {
            [Register("getPostcode", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getPostcode.()Ljava/lang/String;");
        }

        public string State
        {
            [Register("getState", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getState.()Ljava/lang/String;");
        }

        /// <summary>
        /// Check for null before reading doubleValue, because the getter returns a boxed Java
        /// Double; Longitude is the same.
        /// </summary>
        public Java.Lang.Double Latitude
        {
            [Register("getLatitude", "()Ljava/lang/Double;", "")]
            get => InvokeObjectGetter<Java.Lang.Double>("getLatitude.()Ljava/lang/Double;");
        }

        public Java.Lang.Double Longitude
        {
            [Register("getLongitude", "()Ljava/lang/Double;", "")]
            get => InvokeObjectGetter<Java.Lang.Double>("getLongitude.()Ljava/lang/Double;");
        }

        public string ContactName
        {
            [Register("getContactName", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getContactName.()Ljava/lang/String;");
        }

        public string ContactEmail
        {
            [Register("getContactEmail", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getContactEmail.()Ljava/lang/String;");
        }

        public string GooglePlaceIdentifier
        {
            [Register("getGooglePlaceIdentifier", "()Ljava/lang/String;", "")]
            get => InvokeStringGetter("getGooglePlaceIdentifier.()Ljava/lang/String;");
        }

        /// <summary>
        /// Wraps the Java enum constant the getter returns as a Benefit.
        /// </summary>
        public Benefit BenefitType
        {
            [Register("getBenefitType", "()Lcom/eldevex/merchantoffers/sdk/models/Benefit;", "")]
            get => InvokeObjectGetter<Benefit>("getBenefitType.()Lcom/eldevex/merchantoffers/sdk/models/Benefit;");
        }

        public OfferInfo OfferInfo
        {
            [Register("getOfferInfo", "()Lcom/eldevex/merchantoffers/sdk/models/OfferInfo;", "")]
            get => InvokeObjectGetter<OfferInfo>("getOfferInfo.()Lcom/eldevex/merchantoffers/sdk/models/OfferInfo;");
        }

        /// <summary>
        /// The signature is the getter name, a dot, then its JNI signature. The nonvirtual call
        /// runs exactly the Store class's getter. GetObject wraps the returned local reference as T
        /// and takes ownership of it through TransferLocalRef.
        /// </summary>
        private unsafe T InvokeObjectGetter<T>(string signature) where T : class, IJavaObject
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return GetObject<T>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same call path as InvokeObjectGetter, except that JNIEnv.GetString copies the Java
        /// string into a managed string and takes ownership of the local reference.
        /// </summary>
        private unsafe string InvokeStringGetter(string signature)
        {
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(signature, this, null);
            return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

/*
 * Binds the Java MoSdk interface. IMoSdk is what managed code calls, and IMoSdkInvoker is the
 * wrapper the runtime builds, as named in the Register attribute, when a Java object implementing
 * MoSdk reaches managed code. The invoker keeps a global reference to the object's runtime class
 * and looks up each Java method id on first use, caching it in a field. Each call packs its
 * arguments into a stack JValue array and deletes any temporary Java strings or arrays it created.
 * A returned Single is wrapped with ownership of its local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Eldevex.Merchantoffers.Sdk.Models;

namespace Com.Eldevex.Merchantoffers.Sdk
{
    /// <summary>
    /// The merchant-offers SDK that MoSdk.Companion.Create builds. Each call returns an RxJava Single that fails
    /// with MoSdkError.
    /// </summary>
    [Register("com/eldevex/merchantoffers/sdk/MoSdk", "", "Com.Eldevex.Merchantoffers.Sdk.IMoSdkInvoker")]
    public interface IMoSdk : IJavaObject, IDisposable, IJavaPeerable
    {
        [Register("setAuthenticationToken", "(Ljava/lang/String;)V", "")]
        void SetAuthenticationToken(string token);

        /// <summary>
        /// The benefits array is copied into a Java array for the call and copied back afterwards
        /// by the invoker.
        /// </summary>
        [Register("getLocalOffers", "(DDI[Lcom/eldevex/merchantoffers/sdk/models/Benefit;)Lio/reactivex/Single;", "")]
        ReactiveX.Single GetLocalOffers(double latitude, double longitude, int radiusInMeters, Benefit[] benefits);

        [Register("getExternalOfferProviderUri", "(Lcom/eldevex/merchantoffers/sdk/models/ExternalOfferProvider;)Lio/reactivex/Single;", "")]
        ReactiveX.Single GetExternalOfferProviderUri(ExternalOfferProvider provider);

        [Register("getTransactionHistory", "(Lcom/eldevex/sdk/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single;", "")]
        ReactiveX.Single GetTransactionHistory(global::Com.Eldevex.Sdk.ICardEntity card, int offset, int limit, Java.Util.Date startDate, Java.Util.Date endDate, bool includeDiscount);
    }

    /// <summary>
    /// Wraps a Java object that implements MoSdk; method IDs are looked up on its runtime class.
    /// </summary>
    [Register("com/eldevex/merchantoffers/sdk/MoSdk", DoNotGenerateAcw = true)]
    internal class IMoSdkInvoker : Java.Lang.Object, IMoSdk
    {
        /// <summary>
        /// Member table for the MoSdk interface type itself. Validate checks instances against its
        /// class, while method ids come from class_ref.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/MoSdk", typeof(IMoSdkInvoker));

        private static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Global reference to the wrapped object's own class, not the interface. Method ids are
        /// resolved on it, and Dispose releases it.
        /// </summary>
        private IntPtr class_ref;
        /// <summary>
        /// Method ids cached per instance. Each stays zero until the first call of its method and
        /// refers to class_ref.
        /// </summary>
        private IntPtr id_setAuthenticationToken;
        private IntPtr id_getLocalOffers;
        private IntPtr id_getExternalOfferProviderUri;
        private IntPtr id_getTransactionHistory;

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => class_ref;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Validate runs before the base constructor, so a handle of the wrong Java type throws
        /// before any wrapper exists.
        /// </summary>
        public IMoSdkInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            // GetObjectClass returns a local reference that is only valid in the current JNI
            // frame. It is promoted to a global reference that lasts as long as the invoker, and
            // the local reference is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        private static IntPtr Validate(IntPtr handle)
        {
            // When the object does not implement MoSdk, this throws InvalidCastException naming
            // its actual Java class.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.eldevex.merchantoffers.sdk.MoSdk"));
            return handle;
        }

        protected override void Dispose(bool disposing)
        {
            // The delete happens at most once: zeroing class_ref makes a repeated Dispose skip it.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        public unsafe void SetAuthenticationToken(string token)
        {
            // Lazy lookup: the first call pays for GetMethodID and later calls reuse the id. If
            // two threads race here, both store an id for the same method.
            if (id_setAuthenticationToken == IntPtr.Zero)
                id_setAuthenticationToken = JNIEnv.GetMethodID(class_ref, "setAuthenticationToken", "(Ljava/lang/String;)V");
            // The managed string becomes a Java string local reference. The finally block deletes
            // it even if the call throws, so local references do not pile up.
            IntPtr native_token = JNIEnv.NewString(token);
            try
            {
                JValue* __args = stackalloc JValue[1];
                __args[0] = new JValue(native_token);
                JNIEnv.CallVoidMethod(Handle, id_setAuthenticationToken, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_token);
            }
        }

        public unsafe ReactiveX.Single GetLocalOffers(double latitude, double longitude, int radiusInMeters, Benefit[] benefits)
        {
            if (id_getLocalOffers == IntPtr.Zero)
                id_getLocalOffers = JNIEnv.GetMethodID(class_ref, "getLocalOffers", "(DDI[Lcom/eldevex/merchantoffers/sdk/models/Benefit;)Lio/reactivex/Single;");
            // The array is copied to a Java array for the call and copied back after it, as Java may change it.
            IntPtr native_benefits = JNIEnv.NewArray(benefits);
            try
            {
                // The slots follow the JNI signature order "(DDI[...)": two doubles, an int, then
                // the array.
                JValue* __args = stackalloc JValue[4];
                __args[0] = new JValue(latitude);
                __args[1] = new JValue(longitude);
                __args[2] = new JValue(radiusInMeters);
                __args[3] = new JValue(native_benefits);
                // TransferLocalRef gives the returned local reference to the Single wrapper, so no
                // delete is needed for it.
                return global::Java.Lang.Object.GetObject<ReactiveX.Single>(JNIEnv.CallObjectMethod(Handle, id_getLocalOffers, __args), JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The copy-back is skipped when benefits is null, since there is no managed array
                // to fill. The Java array's local reference is still deleted.
                if (benefits != null)
                    JNIEnv.CopyArray(native_benefits, benefits);
                JNIEnv.DeleteLocalRef(native_benefits);
            }
        }

        public unsafe ReactiveX.Single GetExternalOfferProviderUri(ExternalOfferProvider provider)
        {
            if (id_getExternalOfferProviderUri == IntPtr.Zero)
                id_getExternalOfferProviderUri = JNIEnv.GetMethodID(class_ref, "getExternalOfferProviderUri", "(Lcom/eldevex/merchantoffers/sdk/models/ExternalOfferProvider;)Lio/reactivex/Single;");
            // The provider wrapper is passed by its Java handle and no temporary reference is
            // created, so no finally block is needed.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(provider);
            return global::Java.Lang.Object.GetObject<ReactiveX.Single>(JNIEnv.CallObjectMethod(Handle, id_getExternalOfferProviderUri, __args), JniHandleOwnership.TransferLocalRef);
        }

        public unsafe ReactiveX.Single GetTransactionHistory(global::Com.Eldevex.Sdk.ICardEntity card, int offset, int limit, Java.Util.Date startDate, Java.Util.Date endDate, bool includeDiscount)
        {
            if (id_getTransactionHistory == IntPtr.Zero)
                id_getTransactionHistory = JNIEnv.GetMethodID(class_ref, "getTransactionHistory", "(Lcom/eldevex/sdk/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single;");
            // Six slots in signature order: card, offset, limit, the two dates, then the boolean
            // flag.
            JValue* __args = stackalloc JValue[6];
            __args[0] = new JValue(card);
            __args[1] = new JValue(offset);
            __args[2] = new JValue(limit);
            __args[3] = new JValue(startDate);
            __args[4] = new JValue(endDate);
            __args[5] = new JValue(includeDiscount);
            return global::Java.Lang.Object.GetObject<ReactiveX.Single>(JNIEnv.CallObjectMethod(Handle, id_getTransactionHistory, __args), JniHandleOwnership.TransferLocalRef);
        }
    }
}

/*
 * Exposes a Java account-summary object to managed code as IAccountSummaryEntity without copying
 * it: each property read goes back to Java. The constructor rejects handles of the wrong Java type
 * and pins the object's runtime class with a global reference. Every getter lazily caches its
 * method ID against that class. Strings are converted with JNIEnv.GetString, the balance is
 * wrapped as ICurrencyEntity, and int and boolean values pass through unchanged. The n_ callbacks
 * serve Java calls on a managed implementor, and Dispose frees the class reference before the base
 * object.
 */
using System;
using Android.Runtime;

namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AccountSummaryEntity", DoNotGenerateAcw=true)]
	internal class IAccountSummaryEntityInvoker : global::Java.Lang.Object, IAccountSummaryEntity {

		/// <summary>
		/// This is the class of the Java interface named in _members. Validate tests handles
		/// against it, while the getters use the object's own class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, owned by this instance.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Because of 'new', this hides an inherited static member of the same name. It returns the
		/// managed peer for the handle, with transfer saying who owns the reference.
		/// </summary>
		public static new global::Privara.Android.Entity.IAccountSummaryEntity GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor stores the handle. An object of an unrelated
			// Java class throws InvalidCastException naming that class and is never wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.pays.entity.AccountSummaryEntity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The global class reference belongs to this instance alone. Zeroing it after the
			// delete keeps a second Dispose from freeing it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAccountSummaryEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class is fetched once here so each getter's first GetMethodID call has a class
			// to search. The temporary local reference is freed right after promotion.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAddressDisplayType;
#pragma warning disable 0169
		static Delegate GetGetAddressDisplayTypeHandler ()
		{
			// Builds the delegate for n_GetAddressDisplayType on first request and keeps it in
			// cb_getAddressDisplayType for later requests.
			if (cb_getAddressDisplayType == null)
				cb_getAddressDisplayType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAddressDisplayType);
			return cb_getAddressDisplayType;
		}

		static int n_GetAddressDisplayType (IntPtr jnienv, IntPtr native__this)
		{
			// Java keeps ownership of native__this, hence DoNotTransfer. An int needs no reference
			// handling and goes back as is.
			global::Privara.Android.Entity.IAccountSummaryEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddressDisplayType;
		}
#pragma warning restore 0169

		IntPtr id_getAddressDisplayType;
		public unsafe int AddressDisplayType {
			get {
				// '()I' is the JNI form of a method taking nothing and returning int. The ID is
				// cached per instance, so only this wrapper's first read performs the lookup.
				if (id_getAddressDisplayType == IntPtr.Zero)
					id_getAddressDisplayType = JNIEnv.GetMethodID (class_ref, "getAddressDisplayType", "()I");
				// The Java int is returned unchanged, with no range check or mapping in this code.
				return JNIEnv.CallIntMethod (Handle, id_getAddressDisplayType);
			}
		}

		static Delegate? cb_getBalance;
#pragma warning disable 0169
		static Delegate GetGetBalanceHandler ()
		{
			if (cb_getBalance == null)
				cb_getBalance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBalance);
			return cb_getBalance;
		}

		static IntPtr n_GetBalance (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountSummaryEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Balance object goes back to Java as a new local reference, which the caller then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.Balance);
		}
#pragma warning restore 0169

		IntPtr id_getBalance;
		public unsafe global::Privara.Android.Entity.ICurrencyEntity? Balance {
			get {
				// Unlike the other object getters here, this signature names CurrencyEntity in the
				// common entity package. Renaming either side without the other breaks the lookup.
				if (id_getBalance == IntPtr.Zero)
					id_getBalance = JNIEnv.GetMethodID (class_ref, "getBalance", "()Lcom/eldevex/sdk/common/entity/CurrencyEntity;");
				// TransferLocalRef hands the call's local reference to the wrapper. A Java null
				// gives a null Balance.
				return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICurrencyEntity> (JNIEnv.CallObjectMethod (Handle, id_getBalance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCardNumber;
#pragma warning disable 0169
		static Delegate GetGetCardNumberHandler ()
		{
			if (cb_getCardNumber == null)
				cb_getCardNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCardNumber);
			return cb_getCardNumber;
		}

		static IntPtr n_GetCardNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountSummaryEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed CardNumber into a new Java string and returns a local
			// reference to it.
			return JNIEnv.NewString (__this.CardNumber);
		}
#pragma warning restore 0169

		IntPtr id_getCardNumber;
		public unsafe string CardNumber {
			get {
				if (id_getCardNumber == IntPtr.Zero)
					id_getCardNumber = JNIEnv.GetMethodID (class_ref, "getCardNumber", "()Ljava/lang/String;");
				// GetString copies the Java string into a managed one and frees the local
				// reference. The ! only quiets nullable warnings and adds no runtime check.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCardNumber), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getExternalAccountId;
#pragma warning disable 0169
		static Delegate GetGetExternalAccountIdHandler ()
		{
			if (cb_getExternalAccountId == null)
				cb_getExternalAccountId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExternalAccountId);
			return cb_getExternalAccountId;
		}

		static IntPtr n_GetExternalAccountId (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountSummaryEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses the same conversion as the card number callback: the managed string becomes a
			// fresh Java string for the caller.
			return JNIEnv.NewString (__this.ExternalAccountId);
		}
#pragma warning restore 0169

		IntPtr id_getExternalAccountId;
		public unsafe string ExternalAccountId {
			get {
				if (id_getExternalAccountId == IntPtr.Zero)
					id_getExternalAccountId = JNIEnv.GetMethodID (class_ref, "getExternalAccountId", "()Ljava/lang/String;");
				// Each read is a fresh JNI call, so the value reflects the Java object at that
				// moment rather than a copy taken at construction.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getExternalAccountId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_isAddressRegistrationRequired;
#pragma warning disable 0169
		static Delegate GetIsAddressRegistrationRequiredHandler ()
		{
			if (cb_isAddressRegistrationRequired == null)
				cb_isAddressRegistrationRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAddressRegistrationRequired);
			return cb_isAddressRegistrationRequired;
		}

		static bool n_IsAddressRegistrationRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountSummaryEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed bool is returned directly through the Z-returning delegate type, with no
			// reference handling.
			return __this.IsAddressRegistrationRequired;
		}
#pragma warning restore 0169

		IntPtr id_isAddressRegistrationRequired;
		public unsafe bool IsAddressRegistrationRequired {
			get {
				// '()Z' is the JNI form of a no-argument method returning boolean, and
				// CallBooleanMethod yields it as a managed bool.
				if (id_isAddressRegistrationRequired == IntPtr.Zero)
					id_isAddressRegistrationRequired = JNIEnv.GetMethodID (class_ref, "isAddressRegistrationRequired", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isAddressRegistrationRequired);
			}
		}

		static Delegate? cb_isPlasticEnabled;
#pragma warning disable 0169
		static Delegate GetIsPlasticEnabledHandler ()
		{
			if (cb_isPlasticEnabled == null)
				cb_isPlasticEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPlasticEnabled);
			return cb_isPlasticEnabled;
		}

		static bool n_IsPlasticEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountSummaryEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with the address-registration flag, the value is handed back with no conversion
			// beyond the delegate's bool marshalling.
			return __this.IsPlasticEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isPlasticEnabled;
		public unsafe bool IsPlasticEnabled {
			get {
				if (id_isPlasticEnabled == IntPtr.Zero)
					id_isPlasticEnabled = JNIEnv.GetMethodID (class_ref, "isPlasticEnabled", "()Z");
				// The flag is read on every access, so two reads can differ if the Java object
				// changes between them.
				return JNIEnv.CallBooleanMethod (Handle, id_isPlasticEnabled);
			}
		}

		static Delegate? cb_getPlasticExpirationDate;
#pragma warning disable 0169
		static Delegate GetGetPlasticExpirationDateHandler ()
		{
			if (cb_getPlasticExpirationDate == null)
				cb_getPlasticExpirationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlasticExpirationDate);
			return cb_getPlasticExpirationDate;
		}

		static IntPtr n_GetPlasticExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountSummaryEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The expiration date travels as a string, and nothing here parses or checks its
			// format.
			return JNIEnv.NewString (__this.PlasticExpirationDate);
		}
#pragma warning restore 0169

		IntPtr id_getPlasticExpirationDate;
		public unsafe string PlasticExpirationDate {
			get {
				if (id_getPlasticExpirationDate == IntPtr.Zero)
					id_getPlasticExpirationDate = JNIEnv.GetMethodID (class_ref, "getPlasticExpirationDate", "()Ljava/lang/String;");
				// The value is returned exactly as the Java method gives it; any date handling is
				// left to the caller.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPlasticExpirationDate), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getResetPinMode;
#pragma warning disable 0169
		static Delegate GetGetResetPinModeHandler ()
		{
			if (cb_getResetPinMode == null)
				cb_getResetPinMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResetPinMode);
			return cb_getResetPinMode;
		}

		static int n_GetResetPinMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountSummaryEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResetPinMode;
		}
#pragma warning restore 0169

		IntPtr id_getResetPinMode;
		public unsafe int ResetPinMode {
			get {
				if (id_getResetPinMode == IntPtr.Zero)
					id_getResetPinMode = JNIEnv.GetMethodID (class_ref, "getResetPinMode", "()I");
				// This is '()I' again, and the int passes through with no meaning attached here.
				return JNIEnv.CallIntMethod (Handle, id_getResetPinMode);
			}
		}

		static Delegate? cb_getStatus;
#pragma warning disable 0169
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStatus);
			return cb_getStatus;
		}

		static int n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountSummaryEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountSummaryEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses the same int pass-through as the other int callbacks, answering Java's
			// getStatus on a managed implementor.
			return __this.Status;
		}
#pragma warning restore 0169

		IntPtr id_getStatus;
		public unsafe int Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()I");
				// Nothing maps this to an enum; callers receive the raw Java int.
				return JNIEnv.CallIntMethod (Handle, id_getStatus);
			}
		}

		/// <summary>
		/// Registers the Java interface name against this type. JniPeerMembers, ThresholdType and
		/// java_class_ref all draw on this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/entity/AccountSummaryEntity", typeof (IAccountSummaryEntityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the object's runtime class, so base lookups resolve against its concrete type
			// instead of the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

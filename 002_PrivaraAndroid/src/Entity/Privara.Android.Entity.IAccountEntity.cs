/*
 * Lets managed code hold a Java AccountEntity object and read it through the IAccountEntity
 * interface, and lets Java call back into managed implementations of that interface. The
 * constructor checks the handle's class, then keeps a global reference to the object's runtime
 * class. The first time each property getter runs, it looks up its Java method ID on that class
 * and caches it in a per-instance field; every call then goes through JNI. Each static n_ method
 * works the other way: it resolves the calling Java object to its managed IAccountEntity and turns
 * the property value into a JNI return value.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using Android.Runtime;

namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='IAccountEntity']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AccountEntity", DoNotGenerateAcw=true)]
	internal class IAccountEntityInvoker : global::Java.Lang.Object, global::Privara.Android.Entity.IAccountEntity, IAccountSummaryEntity {

		/// <summary>
		/// Handle of the Java class resolved by _members; Validate uses it as the target class for
		/// the instance check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, taken in the constructor
		/// and deleted in Dispose. Every method ID is looked up against it, so the IDs resolve on
		/// the concrete class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Resolves a raw JNI handle to its IAccountEntity peer; transfer decides whether the
		/// runtime takes ownership of the passed reference.
		/// </summary>
		public static new global::Privara.Android.Entity.IAccountEntity GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A handle of any other Java class
		/// therefore throws InvalidCastException, naming both classes, before a wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.pays.entity.AccountEntity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check lets Dispose run more than once without deleting the same global
			// reference twice. Clearing the field marks it released before base.Dispose runs.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAccountEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is valid only during this native call.
			// It is promoted to a global reference for later getters, and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java-to-managed calls of getAccountExpirationDate. It is created on the
		/// first request and kept in a static field, so every later request returns the same
		/// instance.
		/// </summary>
		static Delegate? cb_getAccountExpirationDate;
#pragma warning disable 0169
		static Delegate GetGetAccountExpirationDateHandler ()
		{
			if (cb_getAccountExpirationDate == null)
				cb_getAccountExpirationDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountExpirationDate);
			return cb_getAccountExpirationDate;
		}

		static IntPtr n_GetAccountExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller still owns native__this, so the wrapper must
			// not delete it.
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString creates a Java string and returns a local reference, which the JNI return
			// hands to the Java caller.
			return JNIEnv.NewString (__this.AccountExpirationDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read; the getter fills it once per wrapper instance and reuses it
		/// afterwards.
		/// </summary>
		IntPtr id_getAccountExpirationDate;
		public unsafe string AccountExpirationDate {
			get {
				if (id_getAccountExpirationDate == IntPtr.Zero)
					id_getAccountExpirationDate = JNIEnv.GetMethodID (class_ref, "getAccountExpirationDate", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference. TransferLocalRef lets GetString
				// release it after copying the characters into a managed string, so repeated reads
				// do not pile up local references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccountExpirationDate), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDisplayName;
#pragma warning disable 0169
		static Delegate GetGetDisplayNameHandler ()
		{
			if (cb_getDisplayName == null)
				cb_getDisplayName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDisplayName);
			return cb_getDisplayName;
		}

		static IntPtr n_GetDisplayName (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.DisplayName);
		}
#pragma warning restore 0169

		IntPtr id_getDisplayName;
		public unsafe string DisplayName {
			get {
				if (id_getDisplayName == IntPtr.Zero)
					id_getDisplayName = JNIEnv.GetMethodID (class_ref, "getDisplayName", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDisplayName), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getFreeText;
#pragma warning disable 0169
		static Delegate GetGetFreeTextHandler ()
		{
			if (cb_getFreeText == null)
				cb_getFreeText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFreeText);
			return cb_getFreeText;
		}

		static IntPtr n_GetFreeText (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed FreeText peer into a local JNI reference for the
			// Java caller, unlike the string callbacks, which build a new Java string.
			return JNIEnv.ToLocalJniHandle (__this.FreeText);
		}
#pragma warning restore 0169

		IntPtr id_getFreeText;
		public unsafe global::Privara.Android.Entity.IFreeTextEntity? FreeText {
			get {
				if (id_getFreeText == IntPtr.Zero)
					id_getFreeText = JNIEnv.GetMethodID (class_ref, "getFreeText", "()Lcom/eldevex/sdk/pays/entity/FreeTextEntity;");
				// The result is wrapped as an IFreeTextEntity peer that takes ownership of the
				// local reference; the property type allows null.
				return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IFreeTextEntity> (JNIEnv.CallObjectMethod (Handle, id_getFreeText), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isCompliant;
#pragma warning disable 0169
		static Delegate GetIsCompliantHandler ()
		{
			if (cb_isCompliant == null)
				cb_isCompliant = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCompliant);
			return cb_isCompliant;
		}

		static bool n_IsCompliant (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Booleans and ints cross JNI as plain values, so this callback returns the property
			// directly with no reference handling.
			return __this.IsCompliant;
		}
#pragma warning restore 0169

		IntPtr id_isCompliant;
		public unsafe bool IsCompliant {
			get {
				if (id_isCompliant == IntPtr.Zero)
					id_isCompliant = JNIEnv.GetMethodID (class_ref, "isCompliant", "()Z");
				// CallBooleanMethod yields the Java boolean directly, so no reference is left to
				// free.
				return JNIEnv.CallBooleanMethod (Handle, id_isCompliant);
			}
		}

		static Delegate? cb_getNameOnCard;
#pragma warning disable 0169
		static Delegate GetGetNameOnCardHandler ()
		{
			if (cb_getNameOnCard == null)
				cb_getNameOnCard = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNameOnCard);
			return cb_getNameOnCard;
		}

		static IntPtr n_GetNameOnCard (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.NameOnCard);
		}
#pragma warning restore 0169

		IntPtr id_getNameOnCard;
		public unsafe string NameOnCard {
			get {
				if (id_getNameOnCard == IntPtr.Zero)
					id_getNameOnCard = JNIEnv.GetMethodID (class_ref, "getNameOnCard", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNameOnCard), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getAddressDisplayType;
#pragma warning disable 0169
		static Delegate GetGetAddressDisplayTypeHandler ()
		{
			if (cb_getAddressDisplayType == null)
				cb_getAddressDisplayType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAddressDisplayType);
			return cb_getAddressDisplayType;
		}

		static int n_GetAddressDisplayType (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AddressDisplayType;
		}
#pragma warning restore 0169

		IntPtr id_getAddressDisplayType;
		public unsafe int AddressDisplayType {
			get {
				if (id_getAddressDisplayType == IntPtr.Zero)
					id_getAddressDisplayType = JNIEnv.GetMethodID (class_ref, "getAddressDisplayType", "()I");
				// The value is passed through unchecked. Compare it against the AddressDisplay
				// constants on AccountSummaryEntity, not the status codes, since 2 appears in
				// both.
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
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Balance);
		}
#pragma warning restore 0169

		IntPtr id_getBalance;
		public unsafe global::Privara.Android.Entity.ICurrencyEntity? Balance {
			get {
				if (id_getBalance == IntPtr.Zero)
					id_getBalance = JNIEnv.GetMethodID (class_ref, "getBalance", "()Lcom/eldevex/sdk/common/entity/CurrencyEntity;");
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
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CardNumber);
		}
#pragma warning restore 0169

		IntPtr id_getCardNumber;
		public unsafe string CardNumber {
			get {
				if (id_getCardNumber == IntPtr.Zero)
					id_getCardNumber = JNIEnv.GetMethodID (class_ref, "getCardNumber", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCardNumber), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getExternalAccountId;
#pragma warning disable 0169
		/// <summary>
		/// The same pattern repeats for each property. A new property needs its own delegate field,
		/// handler, callback and method-ID field, with a Java method name and signature that match
		/// the Java class.
		/// </summary>
		static Delegate GetGetExternalAccountIdHandler ()
		{
			if (cb_getExternalAccountId == null)
				cb_getExternalAccountId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExternalAccountId);
			return cb_getExternalAccountId;
		}

		static IntPtr n_GetExternalAccountId (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ExternalAccountId);
		}
#pragma warning restore 0169

		IntPtr id_getExternalAccountId;
		public unsafe string ExternalAccountId {
			get {
				if (id_getExternalAccountId == IntPtr.Zero)
					id_getExternalAccountId = JNIEnv.GetMethodID (class_ref, "getExternalAccountId", "()Ljava/lang/String;");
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
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAddressRegistrationRequired;
		}
#pragma warning restore 0169

		IntPtr id_isAddressRegistrationRequired;
		public unsafe bool IsAddressRegistrationRequired {
			get {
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
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPlasticEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isPlasticEnabled;
		public unsafe bool IsPlasticEnabled {
			get {
				if (id_isPlasticEnabled == IntPtr.Zero)
					id_isPlasticEnabled = JNIEnv.GetMethodID (class_ref, "isPlasticEnabled", "()Z");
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
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PlasticExpirationDate);
		}
#pragma warning restore 0169

		IntPtr id_getPlasticExpirationDate;
		public unsafe string PlasticExpirationDate {
			get {
				if (id_getPlasticExpirationDate == IntPtr.Zero)
					id_getPlasticExpirationDate = JNIEnv.GetMethodID (class_ref, "getPlasticExpirationDate", "()Ljava/lang/String;");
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
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResetPinMode;
		}
#pragma warning restore 0169

		IntPtr id_getResetPinMode;
		public unsafe int ResetPinMode {
			get {
				if (id_getResetPinMode == IntPtr.Zero)
					id_getResetPinMode = JNIEnv.GetMethodID (class_ref, "getResetPinMode", "()I");
				// Returned unchecked; read it against the PinMode constants on
				// AccountSummaryEntity (0 not applicable, 1 set, 2 show).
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
			global::Privara.Android.Entity.IAccountEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Status;
		}
#pragma warning restore 0169

		IntPtr id_getStatus;
		public unsafe int Status {
			get {
				if (id_getStatus == IntPtr.Zero)
					id_getStatus = JNIEnv.GetMethodID (class_ref, "getStatus", "()I");
				// Returned as a raw int; read it against the status constants. For example, 2 here
				// means Active, while the same 2 as an address display type means not displayed.
				return JNIEnv.CallIntMethod (Handle, id_getStatus);
			}
		}

		/// <summary>
		/// Binds the Java class name to this invoker type. Being static, the class lookup is shared
		/// by all instances, and java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/entity/AccountEntity", typeof (IAccountEntityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Points the runtime at the concrete class held in class_ref, the same class the
			// method IDs were looked up on.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type recorded in _members as the managed type behind those
			// calls.
			get { return _members.ManagedPeerType; }
		}

	}
}

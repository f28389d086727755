/*
 * Gives managed code read access to a Java client object through IClientEntity, with every
 * property read going back to Java. The constructor checks the handle against the Java interface
 * and keeps a global reference to the object's runtime class, on which each getter finds its
 * method once per instance. Ten getters copy Java strings into managed strings. Address,
 * AlternateAddress and Passport wrap the returned Java objects, or null, as managed interfaces.
 * The static n_ callbacks answer Java calls on a managed implementor, and Dispose frees the class
 * reference before the base object goes.
 */
using System;
using Android.Runtime;

namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']"
	/// <summary>
	/// Wraps a Java object that implements ClientEntity and has no managed class of its own, such as
	/// the client of the account details.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/ClientEntity", DoNotGenerateAcw=true)]
	internal class IClientEntityInvoker : global::Java.Lang.Object, global::Privara.Android.Entity.IClientEntity {

		/// <summary>
		/// This is the interface class from _members, used for the type check in Validate. The
		/// getters look methods up on class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; the method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, with transfer saying whether the peer takes
		/// over the caller's reference.
		/// </summary>
		public static global::Privara.Android.Entity.IClientEntity GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Evaluated before the base constructor runs, so a handle to an object not
			// implementing the Java interface throws InvalidCastException naming its actual class,
			// and no wrapper is built.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.pays.entity.ClientEntity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Frees the global class reference once and zeroes it, so a second Dispose does not
			// delete it again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IClientEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference. A global copy is kept for the getters in
			// later calls, and the local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAddress;
#pragma warning disable 0169
		static Delegate GetGetAddressHandler ()
		{
			// Creates the n_GetAddress delegate on first request and keeps it in cb_getAddress for
			// later ones.
			if (cb_getAddress == null)
				cb_getAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddress);
			return cb_getAddress;
		}

		static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns native__this. The Address object goes back as
			// a new local reference that Java takes over.
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Address);
		}
#pragma warning restore 0169

		IntPtr id_getAddress;
		public unsafe global::Privara.Android.Entity.IAddressEntity? Address {
			get {
				// '()L…/AddressEntity;' means no arguments and an AddressEntity result. The ID is
				// looked up on first read and cached in this instance.
				if (id_getAddress == IntPtr.Zero)
					id_getAddress = JNIEnv.GetMethodID (class_ref, "getAddress", "()Lcom/eldevex/sdk/pays/entity/AddressEntity;");
				// TransferLocalRef hands the call's local reference to the wrapper. A Java null
				// gives a null Address, which callers must check before reading fields.
				return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (JNIEnv.CallObjectMethod (Handle, id_getAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getAlternateAddress;
#pragma warning disable 0169
		static Delegate GetGetAlternateAddressHandler ()
		{
			if (cb_getAlternateAddress == null)
				cb_getAlternateAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlternateAddress);
			return cb_getAlternateAddress;
		}

		static IntPtr n_GetAlternateAddress (IntPtr jnienv, IntPtr native__this)
		{
			// AlternateAddress returns to Java through the same path as Address, as a new local
			// reference.
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AlternateAddress);
		}
#pragma warning restore 0169

		IntPtr id_getAlternateAddress;
		public unsafe global::Privara.Android.Entity.IAddressEntity? AlternateAddress {
			get {
				// Has the same return type as Address but calls a different Java method, so the
				// two IDs are cached separately.
				if (id_getAlternateAddress == IntPtr.Zero)
					id_getAlternateAddress = JNIEnv.GetMethodID (class_ref, "getAlternateAddress", "()Lcom/eldevex/sdk/pays/entity/AddressEntity;");
				// A null here means the Java method returned null, independently of whether
				// Address is set.
				return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (JNIEnv.CallObjectMethod (Handle, id_getAlternateAddress), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDateOfBirth;
#pragma warning disable 0169
		static Delegate GetGetDateOfBirthHandler ()
		{
			if (cb_getDateOfBirth == null)
				cb_getDateOfBirth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDateOfBirth);
			return cb_getDateOfBirth;
		}

		static IntPtr n_GetDateOfBirth (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The date of birth stays a string on both sides; nothing here parses or validates it.
			return JNIEnv.NewString (__this.DateOfBirth);
		}
#pragma warning restore 0169

		IntPtr id_getDateOfBirth;
		public unsafe string DateOfBirth {
			get {
				if (id_getDateOfBirth == IntPtr.Zero)
					id_getDateOfBirth = JNIEnv.GetMethodID (class_ref, "getDateOfBirth", "()Ljava/lang/String;");
				// No date conversion happens: the text the Java method returns is copied into a
				// managed string as is.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDateOfBirth), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDriversLicenceNumber;
#pragma warning disable 0169
		static Delegate GetGetDriversLicenceNumberHandler ()
		{
			if (cb_getDriversLicenceNumber == null)
				cb_getDriversLicenceNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDriversLicenceNumber);
			return cb_getDriversLicenceNumber;
		}

		static IntPtr n_GetDriversLicenceNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed licence number is copied into a new Java string owned by the caller.
			return JNIEnv.NewString (__this.DriversLicenceNumber);
		}
#pragma warning restore 0169

		IntPtr id_getDriversLicenceNumber;
		public unsafe string DriversLicenceNumber {
			get {
				if (id_getDriversLicenceNumber == IntPtr.Zero)
					id_getDriversLicenceNumber = JNIEnv.GetMethodID (class_ref, "getDriversLicenceNumber", "()Ljava/lang/String;");
				// Read from Java on each access; only the method ID is kept between calls.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDriversLicenceNumber), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getEmailAddress;
#pragma warning disable 0169
		static Delegate GetGetEmailAddressHandler ()
		{
			if (cb_getEmailAddress == null)
				cb_getEmailAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEmailAddress);
			return cb_getEmailAddress;
		}

		static IntPtr n_GetEmailAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converted like every string callback here, with NewString producing a fresh Java
			// string.
			return JNIEnv.NewString (__this.EmailAddress);
		}
#pragma warning restore 0169

		IntPtr id_getEmailAddress;
		public unsafe string EmailAddress {
			get {
				if (id_getEmailAddress == IntPtr.Zero)
					id_getEmailAddress = JNIEnv.GetMethodID (class_ref, "getEmailAddress", "()Ljava/lang/String;");
				// GetString frees the call's local reference after copying. The ! adds no runtime
				// check on the result.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getEmailAddress), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getFirstName;
#pragma warning disable 0169
		static Delegate GetGetFirstNameHandler ()
		{
			if (cb_getFirstName == null)
				cb_getFirstName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFirstName);
			return cb_getFirstName;
		}

		static IntPtr n_GetFirstName (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Names cross as separate strings, so FirstName, MiddleName and LastName each cost
			// their own Java call.
			return JNIEnv.NewString (__this.FirstName);
		}
#pragma warning restore 0169

		IntPtr id_getFirstName;
		public unsafe string FirstName {
			get {
				if (id_getFirstName == IntPtr.Zero)
					id_getFirstName = JNIEnv.GetMethodID (class_ref, "getFirstName", "()Ljava/lang/String;");
				// FirstName has its own cached ID; a lookup failure for it leaves the other
				// getters unaffected.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getFirstName), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getLastName;
#pragma warning disable 0169
		static Delegate GetGetLastNameHandler ()
		{
			if (cb_getLastName == null)
				cb_getLastName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastName);
			return cb_getLastName;
		}

		static IntPtr n_GetLastName (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LastName);
		}
#pragma warning restore 0169

		IntPtr id_getLastName;
		public unsafe string LastName {
			get {
				if (id_getLastName == IntPtr.Zero)
					id_getLastName = JNIEnv.GetMethodID (class_ref, "getLastName", "()Ljava/lang/String;");
				// LastName is read on demand, with no combining of the name parts here.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLastName), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getMiddleName;
#pragma warning disable 0169
		static Delegate GetGetMiddleNameHandler ()
		{
			if (cb_getMiddleName == null)
				cb_getMiddleName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMiddleName);
			return cb_getMiddleName;
		}

		static IntPtr n_GetMiddleName (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MiddleName);
		}
#pragma warning restore 0169

		IntPtr id_getMiddleName;
		public unsafe string MiddleName {
			get {
				if (id_getMiddleName == IntPtr.Zero)
					id_getMiddleName = JNIEnv.GetMethodID (class_ref, "getMiddleName", "()Ljava/lang/String;");
				// MiddleName is copied as returned, with no trimming or defaulting in this code.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMiddleName), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getMobileNumber;
#pragma warning disable 0169
		static Delegate GetGetMobileNumberHandler ()
		{
			if (cb_getMobileNumber == null)
				cb_getMobileNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMobileNumber);
			return cb_getMobileNumber;
		}

		static IntPtr n_GetMobileNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MobileNumber);
		}
#pragma warning restore 0169

		IntPtr id_getMobileNumber;
		public unsafe string MobileNumber {
			get {
				if (id_getMobileNumber == IntPtr.Zero)
					id_getMobileNumber = JNIEnv.GetMethodID (class_ref, "getMobileNumber", "()Ljava/lang/String;");
				// MobileNumber and PhoneNumber are distinct Java methods, each with its own cached
				// ID.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMobileNumber), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPassport;
#pragma warning disable 0169
		static Delegate GetGetPassportHandler ()
		{
			if (cb_getPassport == null)
				cb_getPassport = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPassport);
			return cb_getPassport;
		}

		static IntPtr n_GetPassport (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed Passport goes back to Java as a new local reference, and the caller owns
			// it.
			return JNIEnv.ToLocalJniHandle (__this.Passport);
		}
#pragma warning restore 0169

		IntPtr id_getPassport;
		public unsafe global::Privara.Android.Entity.IPassportEntity? Passport {
			get {
				// '()L…/PassportEntity;' must match the Java return type exactly, or the first
				// Passport read fails at lookup.
				if (id_getPassport == IntPtr.Zero)
					id_getPassport = JNIEnv.GetMethodID (class_ref, "getPassport", "()Lcom/eldevex/sdk/pays/entity/PassportEntity;");
				// TransferLocalRef gives the call's reference to the wrapper. A Java null gives a
				// null Passport.
				return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IPassportEntity> (JNIEnv.CallObjectMethod (Handle, id_getPassport), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getPhoneNumber;
#pragma warning disable 0169
		static Delegate GetGetPhoneNumberHandler ()
		{
			if (cb_getPhoneNumber == null)
				cb_getPhoneNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhoneNumber);
			return cb_getPhoneNumber;
		}

		static IntPtr n_GetPhoneNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Phone numbers are strings, so leading zeros and symbols pass through untouched.
			return JNIEnv.NewString (__this.PhoneNumber);
		}
#pragma warning restore 0169

		IntPtr id_getPhoneNumber;
		public unsafe string PhoneNumber {
			get {
				if (id_getPhoneNumber == IntPtr.Zero)
					id_getPhoneNumber = JNIEnv.GetMethodID (class_ref, "getPhoneNumber", "()Ljava/lang/String;");
				// Copied from Java on each read, independently of MobileNumber.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPhoneNumber), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getSex;
#pragma warning disable 0169
		static Delegate GetGetSexHandler ()
		{
			if (cb_getSex == null)
				cb_getSex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSex);
			return cb_getSex;
		}

		static IntPtr n_GetSex (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Sex);
		}
#pragma warning restore 0169

		IntPtr id_getSex;
		public unsafe string Sex {
			get {
				if (id_getSex == IntPtr.Zero)
					id_getSex = JNIEnv.GetMethodID (class_ref, "getSex", "()Ljava/lang/String;");
				// Sex is a plain string here, not an enum or code, and passes through unchanged.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSex), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getTitle;
#pragma warning disable 0169
		static Delegate GetGetTitleHandler ()
		{
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTitle);
			return cb_getTitle;
		}

		static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IClientEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Title is converted like the other strings, into a fresh Java string for the caller.
			return JNIEnv.NewString (__this.Title);
		}
#pragma warning restore 0169

		IntPtr id_getTitle;
		public unsafe string Title {
			get {
				// With thirteen getters, a full first read of one wrapper does up to thirteen
				// GetMethodID lookups, and a second full read does none.
				if (id_getTitle == IntPtr.Zero)
					id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
				// The call's local reference is freed after the copy, so repeated reads do not
				// accumulate references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Registers the Java interface name for this type, and JniPeerMembers, ThresholdType and
		/// java_class_ref all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/entity/ClientEntity", typeof (IClientEntityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the object's runtime class, so base lookups resolve against its concrete type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed peer type from _members, which is this invoker.
			get { return _members.ManagedPeerType; }
		}

	}
}

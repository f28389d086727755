/*
 * Lets managed code read a Java address object through IAddressEntity, with one JNI call per
 * property read. The constructor rejects handles whose object does not implement the Java
 * interface and keeps a global reference to the object's runtime class. Each of the nine string
 * getters looks its method up on that class on first use, calls it, and copies the Java string
 * into a managed one. The static n_ callbacks do the reverse for a managed implementor, turning
 * its strings into new Java strings. Dispose frees the class reference before the base object is
 * released.
 */
using System;
using Android.Runtime;

namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']"
	/// <summary>
	/// Wraps a Java object that implements AddressEntity and has no managed class of its own, such as
	/// the address of an account's client.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AddressEntity", DoNotGenerateAcw=true)]
	internal class IAddressEntityInvoker : global::Java.Lang.Object, global::Privara.Android.Entity.IAddressEntity {

		/// <summary>
		/// This is the interface class from _members, and only Validate uses it. The getters search
		/// the object's runtime class in class_ref instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; the method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle; transfer decides whether that peer takes over
		/// the caller's reference.
		/// </summary>
		public static global::Privara.Android.Entity.IAddressEntity GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, before the handle is stored. A handle to an
			// object of any class not implementing the interface throws InvalidCastException
			// naming that class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.pays.entity.AddressEntity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only while it is non-zero and then clears it, so
			// disposing twice frees it once.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAddressEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass is promoted to a global one so later
			// getter calls can use it, then freed so it does not linger in the local table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getBuilding;
#pragma warning disable 0169
		static Delegate GetGetBuildingHandler ()
		{
			// Creates the n_GetBuilding delegate on first request and reuses the cached one after
			// that.
			if (cb_getBuilding == null)
				cb_getBuilding = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBuilding);
			return cb_getBuilding;
		}

		static IntPtr n_GetBuilding (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by Java, and the Building value returns as a
			// new Java string.
			global::Privara.Android.Entity.IAddressEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Building);
		}
#pragma warning restore 0169

		IntPtr id_getBuilding;
		public unsafe string Building {
			get {
				// On the first read, id_getBuilding is zero, so GetMethodID finds getBuilding with
				// '()Ljava/lang/String;' and stores the ID. On the second read, the ID is non-zero
				// and only CallObjectMethod runs.
				if (id_getBuilding == IntPtr.Zero)
					id_getBuilding = JNIEnv.GetMethodID (class_ref, "getBuilding", "()Ljava/lang/String;");
				// GetString copies the result and, with TransferLocalRef, frees the call's local
				// reference. The ! adds no runtime check.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getBuilding), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCity;
#pragma warning disable 0169
		static Delegate GetGetCityHandler ()
		{
			if (cb_getCity == null)
				cb_getCity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCity);
			return cb_getCity;
		}

		static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAddressEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.City);
		}
#pragma warning restore 0169

		IntPtr id_getCity;
		public unsafe string City {
			get {
				if (id_getCity == IntPtr.Zero)
					id_getCity = JNIEnv.GetMethodID (class_ref, "getCity", "()Ljava/lang/String;");
				// Only the method ID is cached: reading City twice makes two Java calls and
				// produces two managed string copies.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCity), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getCountry;
#pragma warning disable 0169
		static Delegate GetGetCountryHandler ()
		{
			if (cb_getCountry == null)
				cb_getCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountry);
			return cb_getCountry;
		}

		static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAddressEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed implementor's Country is copied into a new Java string that Java then
			// owns.
			return JNIEnv.NewString (__this.Country);
		}
#pragma warning restore 0169

		IntPtr id_getCountry;
		public unsafe string Country {
			get {
				if (id_getCountry == IntPtr.Zero)
					id_getCountry = JNIEnv.GetMethodID (class_ref, "getCountry", "()Ljava/lang/String;");
				// Country comes back in whatever form the Java method returns; no code here
				// normalises it.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCountry), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getLine1;
#pragma warning disable 0169
		static Delegate GetGetLine1Handler ()
		{
			if (cb_getLine1 == null)
				cb_getLine1 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLine1);
			return cb_getLine1;
		}

		static IntPtr n_GetLine1 (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAddressEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString gives the Java side a fresh string on each call, even when the managed
			// Line1 has not changed.
			return JNIEnv.NewString (__this.Line1);
		}
#pragma warning restore 0169

		IntPtr id_getLine1;
		public unsafe string Line1 {
			get {
				if (id_getLine1 == IntPtr.Zero)
					id_getLine1 = JNIEnv.GetMethodID (class_ref, "getLine1", "()Ljava/lang/String;");
				// Line1, Line2 and Line3 are three separate Java methods with separately cached
				// IDs; they share only class_ref.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLine1), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getLine2;
#pragma warning disable 0169
		static Delegate GetGetLine2Handler ()
		{
			if (cb_getLine2 == null)
				cb_getLine2 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLine2);
			return cb_getLine2;
		}

		static IntPtr n_GetLine2 (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAddressEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Line2);
		}
#pragma warning restore 0169

		IntPtr id_getLine2;
		public unsafe string Line2 {
			get {
				if (id_getLine2 == IntPtr.Zero)
					id_getLine2 = JNIEnv.GetMethodID (class_ref, "getLine2", "()Ljava/lang/String;");
				// A mistyped method name or signature here fails only when Line2 is first read,
				// not at construction.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLine2), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getLine3;
#pragma warning disable 0169
		static Delegate GetGetLine3Handler ()
		{
			if (cb_getLine3 == null)
				cb_getLine3 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLine3);
			return cb_getLine3;
		}

		static IntPtr n_GetLine3 (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAddressEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Line3);
		}
#pragma warning restore 0169

		IntPtr id_getLine3;
		public unsafe string Line3 {
			get {
				if (id_getLine3 == IntPtr.Zero)
					id_getLine3 = JNIEnv.GetMethodID (class_ref, "getLine3", "()Ljava/lang/String;");
				// Line3 follows the same path as Line1 and Line2, and is read from Java afresh
				// each time.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getLine3), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getPostCode;
#pragma warning disable 0169
		static Delegate GetGetPostCodeHandler ()
		{
			if (cb_getPostCode == null)
				cb_getPostCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPostCode);
			return cb_getPostCode;
		}

		static IntPtr n_GetPostCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAddressEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Post codes are handled as strings, so formats with letters or leading zeros pass
			// through intact.
			return JNIEnv.NewString (__this.PostCode);
		}
#pragma warning restore 0169

		IntPtr id_getPostCode;
		public unsafe string PostCode {
			get {
				if (id_getPostCode == IntPtr.Zero)
					id_getPostCode = JNIEnv.GetMethodID (class_ref, "getPostCode", "()Ljava/lang/String;");
				// The ID stays valid while class_ref is held, which is why the class reference is
				// global rather than local.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getPostCode), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getState;
#pragma warning disable 0169
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetState);
			return cb_getState;
		}

		static IntPtr n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAddressEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.State);
		}
#pragma warning restore 0169

		IntPtr id_getState;
		public unsafe string State {
			get {
				// With nine getters, a wrapper's first full read does up to nine lookups, and each
				// later full read does nine plain calls.
				if (id_getState == IntPtr.Zero)
					id_getState = JNIEnv.GetMethodID (class_ref, "getState", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getState), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getSuburb;
#pragma warning disable 0169
		static Delegate GetGetSuburbHandler ()
		{
			if (cb_getSuburb == null)
				cb_getSuburb = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSuburb);
			return cb_getSuburb;
		}

		static IntPtr n_GetSuburb (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAddressEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAddressEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Suburb is converted like the other fields: the managed string becomes a new Java
			// string for the caller.
			return JNIEnv.NewString (__this.Suburb);
		}
#pragma warning restore 0169

		IntPtr id_getSuburb;
		public unsafe string Suburb {
			get {
				if (id_getSuburb == IntPtr.Zero)
					id_getSuburb = JNIEnv.GetMethodID (class_ref, "getSuburb", "()Ljava/lang/String;");
				// Suburb is read from Java on demand; nothing here fills it from another field.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getSuburb), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Ties the Java interface name to this type. JniPeerMembers, ThresholdType and
		/// java_class_ref all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/entity/AddressEntity", typeof (IAddressEntityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the runtime class instead of the interface class, so base lookups see the
			// concrete type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type recorded in _members, which is this invoker.
			get { return _members.ManagedPeerType; }
		}

	}
}

/*
 * Wraps a Java object that implements PassportEntity so managed code can read its Expiry,
 * IssuingCountry and Number through IPassportEntity. It follows the same lifecycle as the
 * FreeTextEntity invoker: Validate checks the handle before construction, the constructor stores a
 * global reference to the object's runtime class, getters resolve and cache method IDs on that
 * class and call them over JNI, and Dispose frees the class reference. Static n_ callbacks with
 * cached handler delegates let Java read the same values from the managed object.
 */
using System;
using Android.Runtime;
using Com.Eldevex.Sdk.Pays.Entity;
using Java.Interop;
namespace Privara.Android.Entity {
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/PassportEntity", DoNotGenerateAcw=true)]
	internal class IPassportEntityInvoker : Java.Lang.Object, IPassportEntity {

		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IPassportEntity GetObject (IntPtr handle, JniHandleOwnership transfer) {
			return Java.Lang.Object.GetObject<IPassportEntity> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before the base constructor runs if the object does not
		/// implement PassportEntity.
		/// </summary>
		static IntPtr Validate (IntPtr handle) {
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.eldevex.sdk.pays.entity.PassportEntity'.");
			return handle;
		}

		protected override void Dispose (bool disposing) {
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing keeps a repeated Dispose from deleting the same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPassportEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			// The local class reference is made global so later getter calls can still use it,
			// then the local one is freed.
			IntPtr localClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localClass);
			JNIEnv.DeleteLocalRef (localClass);
		}

		static Delegate cb_getExpiry;
		IntPtr id_getExpiry;

		static Delegate GetGetExpiryHandler () {
			if (cb_getExpiry == null)
				cb_getExpiry = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetExpiry));
			return cb_getExpiry;
		}

		static IntPtr n_GetExpiry (IntPtr jnienv, IntPtr native__this) {
			IPassportEntity entity = Java.Lang.Object.GetObject<IPassportEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed Date wrapper into a local JNI reference for the
			// return value.
			return JNIEnv.ToLocalJniHandle (entity.Expiry);
		}

		public Java.Util.Date Expiry {
			get {
				if (id_getExpiry == IntPtr.Zero)
				id_getExpiry = JNIEnv.GetMethodID (class_ref, "getExpiry", "()Ljava/util/Date;");
				// Descriptor "()Ljava/util/Date;" returns a Date object; GetObject wraps the
				// returned local reference and, via TransferLocalRef, takes ownership of it.
				return Java.Lang.Object.GetObject<Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getExpiry), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getIssuingCountry;
		IntPtr id_getIssuingCountry;

		static Delegate GetGetIssuingCountryHandler () {
			if (cb_getIssuingCountry == null)
				cb_getIssuingCountry = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetIssuingCountry));
			return cb_getIssuingCountry;
		}

		static IntPtr n_GetIssuingCountry (IntPtr jnienv, IntPtr native__this) {
			IPassportEntity entity = Java.Lang.Object.GetObject<IPassportEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// IssuingCountry goes back to Java as a new Java string reference.
			return JNIEnv.NewString (entity.IssuingCountry);
		}

		public string IssuingCountry {
			get {
				if (id_getIssuingCountry == IntPtr.Zero)
					id_getIssuingCountry = JNIEnv.GetMethodID (class_ref, "getIssuingCountry", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getIssuingCountry), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getNumber;
		IntPtr id_getNumber;

		static Delegate GetGetNumberHandler () {
			if (cb_getNumber == null)
				cb_getNumber = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetNumber));
			return cb_getNumber;
		}

		static IntPtr n_GetNumber (IntPtr jnienv, IntPtr native__this) {
			IPassportEntity entity = Java.Lang.Object.GetObject<IPassportEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (entity.Number);
		}

		public string Number {
			get {
				if (id_getNumber == IntPtr.Zero)
					id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()Ljava/lang/String;");
				// Number is read the same way as IssuingCountry: "()Ljava/lang/String;" is
				// resolved once, then the returned String reference is copied to a managed string
				// and released.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getNumber), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Table for the PassportEntity interface class; java_class_ref and ThresholdType come from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/entity/PassportEntity", typeof (IPassportEntityInvoker));
	}
}

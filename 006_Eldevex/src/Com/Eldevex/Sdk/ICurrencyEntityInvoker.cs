/*
 * Wraps a Java CurrencyEntity handle so managed code can read its amount and code through JNI, and
 * supplies the static callbacks that the interface's Register attributes name. The constructor
 * checks the handle against the interface class and keeps a global reference to the object's
 * runtime class. Each getter looks up its method ID on that class on first use and reuses it after
 * that. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk']/interface[@name='CurrencyEntity']"
	/// <summary>
	/// Wraps a Java object that implements CurrencyEntity and has no managed class of its own, such as an amount of a
	/// merchant-offers transaction.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/CurrencyEntity", DoNotGenerateAcw=true)]
	internal class ICurrencyEntityInvoker : global::Java.Lang.Object, global::Com.Eldevex.Sdk.ICurrencyEntity {

		/// <summary>
		/// This is the registered interface class, taken from _members, and Validate tests handles
		/// against it; class_ref, by contrast, is the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; the method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Eldevex.Sdk.ICurrencyEntity GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ICurrencyEntity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle to an object that does not implement com/eldevex/sdk/CurrencyEntity throws
			// here, before the base constructor runs; the message names the object's actual Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.CurrencyEntity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing class_ref after the delete means a second Dispose call does not free the
			// same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICurrencyEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, so it is promoted to a global one that
			// stays valid for this wrapper's lifetime, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAmount;
#pragma warning disable 0169
		static Delegate GetGetAmountHandler ()
		{
			if (cb_getAmount == null)
				cb_getAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAmount);
			return cb_getAmount;
		}

		static double n_GetAmount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves native__this owned by the Java caller; the amount then goes
			// back as a plain double with no reference handling.
			global::Com.Eldevex.Sdk.ICurrencyEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ICurrencyEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Amount;
		}
#pragma warning restore 0169

		IntPtr id_getAmount;
		public unsafe double Amount {
			get {
				// The method ID is resolved on the first read and cached per instance; ()D is the
				// JNI signature of a no-argument method that returns double.
				if (id_getAmount == IntPtr.Zero)
					id_getAmount = JNIEnv.GetMethodID (class_ref, "getAmount", "()D");
				return JNIEnv.CallDoubleMethod (Handle, id_getAmount);
			}
		}

		static Delegate? cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCode);
			return cb_getCode;
		}

		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ICurrencyEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ICurrencyEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Code);
		}
#pragma warning restore 0169

		IntPtr id_getCode;
		public unsafe string Code {
			get {
				if (id_getCode == IntPtr.Zero)
					id_getCode = JNIEnv.GetMethodID (class_ref, "getCode", "()Ljava/lang/String;");
				// TransferLocalRef hands the returned local reference to GetString, which turns it
				// into a managed string and releases the reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCode), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/CurrencyEntity", typeof (ICurrencyEntityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

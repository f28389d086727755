/*
 * Reads an account-details object held in Java through one handle. The constructor checks the
 * handle's type and keeps a global reference to the object's runtime class. The Account and Client
 * getters look their Java method up on that class once per instance, then wrap the returned
 * object, or null, as a managed interface. The static n_ methods serve the opposite direction,
 * answering Java calls on a managed implementor. Dispose frees the class reference before the base
 * type releases the object.
 */
using System;
using Android.Runtime;

namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountDetailsEntity']"
	/// <summary>
	/// Wraps a Java object that implements AccountDetailsEntity and has no managed class of its own, such as
	/// the account details the card SDK returns.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AccountDetailsEntity", DoNotGenerateAcw=true)]
	internal class IAccountDetailsEntityInvoker : global::Java.Lang.Object, global::Privara.Android.Entity.IAccountDetailsEntity {

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; the method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static global::Privara.Android.Entity.IAccountDetailsEntity GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountDetailsEntity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor. A handle to an object that does not implement the
			// Java interface throws here, with a message naming its real Java class, and never
			// becomes a wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.pays.entity.AccountDetailsEntity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a repeated Dispose skips the delete instead of
			// freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAccountDetailsEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference. It is promoted to a global one so the
			// getters can use it in later calls, and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_getAccount;
#pragma warning disable 0169
		static Delegate GetGetAccountHandler ()
		{
			if (cb_getAccount == null)
				cb_getAccount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccount);
			return cb_getAccount;
		}

		static IntPtr n_GetAccount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because Java keeps ownership of native__this. The Account
			// value goes back as a new local reference for Java to take over.
			global::Privara.Android.Entity.IAccountDetailsEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountDetailsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Account);
		}
#pragma warning restore 0169

		IntPtr id_getAccount;
		public unsafe global::Privara.Android.Entity.IAccountEntity? Account {
			get {
				// A zero ID means the method has not been looked up yet. The signature
				// '()L…/AccountEntity;' describes a method with no arguments returning that type,
				// and it must match Java exactly for the lookup to succeed.
				if (id_getAccount == IntPtr.Zero)
					id_getAccount = JNIEnv.GetMethodID (class_ref, "getAccount", "()Lcom/eldevex/sdk/pays/entity/AccountEntity;");
				// TransferLocalRef passes the call's local reference to the wrapper, so repeated
				// reads do not pile up references. A Java null yields a null Account.
				return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountEntity> (JNIEnv.CallObjectMethod (Handle, id_getAccount), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getClient;
#pragma warning disable 0169
		static Delegate GetGetClientHandler ()
		{
			if (cb_getClient == null)
				cb_getClient = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClient);
			return cb_getClient;
		}

		static IntPtr n_GetClient (IntPtr jnienv, IntPtr native__this)
		{
			global::Privara.Android.Entity.IAccountDetailsEntity __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IAccountDetailsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Client);
		}
#pragma warning restore 0169

		IntPtr id_getClient;
		public unsafe global::Privara.Android.Entity.IClientEntity? Client {
			get {
				// Uses the same lazy lookup as Account under '()L…/ClientEntity;'. The ID is
				// cached in this instance only, so a new wrapper for the same Java object looks it
				// up again.
				if (id_getClient == IntPtr.Zero)
					id_getClient = JNIEnv.GetMethodID (class_ref, "getClient", "()Lcom/eldevex/sdk/pays/entity/ClientEntity;");
				return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IClientEntity> (JNIEnv.CallObjectMethod (Handle, id_getClient), JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/entity/AccountDetailsEntity", typeof (IAccountDetailsEntityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the runtime class rather than the interface class in java_class_ref, so base
			// lookups resolve against the object's concrete type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}

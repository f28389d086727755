/*
 * Lets managed code read, through JNI, a Java TransactionsEntity object carrying an account id,
 * three int counts and a list of TransactionEntity items; the same class supplies the callbacks
 * Java calls when the object is managed. The constructor checks the handle and keeps a global
 * reference to the object's runtime class. Getters resolve and cache their method IDs on that
 * class on first read, and Dispose releases it. The list getter is the only one that returns a
 * collection, and its items come back as ITransactionEntity.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk']/interface[@name='TransactionsEntity']"
	/// <summary>
	/// Wraps a Java object that implements TransactionsEntity and has no managed class of its own, such as the page that
	/// MoSdk.getTransactionHistory returns.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/TransactionsEntity", DoNotGenerateAcw=true)]
	internal class ITransactionsEntityInvoker : global::Java.Lang.Object, global::Com.Eldevex.Sdk.ITransactionsEntity {

		/// <summary>
		/// The registered TransactionsEntity interface class from _members, which Validate tests
		/// handles against.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; the method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Eldevex.Sdk.ITransactionsEntity GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionsEntity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle that does not implement com/eldevex/sdk/TransactionsEntity throws
			// InvalidCastException naming its real class, before the base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.TransactionsEntity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion keeps a repeated Dispose from freeing the global reference
			// twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransactionsEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one for later method lookups and
			// freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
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
			global::Com.Eldevex.Sdk.ITransactionsEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ExternalAccountId);
		}
#pragma warning restore 0169

		IntPtr id_getExternalAccountId;
		/// <summary>
		/// The external account id string is fetched through the same cached-ID and GetString path
		/// as the other string getters.
		/// </summary>
		public unsafe string ExternalAccountId {
			get {
				if (id_getExternalAccountId == IntPtr.Zero)
					id_getExternalAccountId = JNIEnv.GetMethodID (class_ref, "getExternalAccountId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getExternalAccountId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getResultCount;
#pragma warning disable 0169
		static Delegate GetGetResultCountHandler ()
		{
			if (cb_getResultCount == null)
				cb_getResultCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultCount);
			return cb_getResultCount;
		}

		/// <summary>
		/// The counts go back to Java as plain ints, with no reference handling.
		/// </summary>
		static int n_GetResultCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionsEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultCount;
		}
#pragma warning restore 0169

		IntPtr id_getResultCount;
		/// <summary>
		/// ResultCount, ResultOffset and TotalCount are three separate int getters; any relation
		/// among them is set on the Java side and is not checked here.
		/// </summary>
		public unsafe int ResultCount {
			get {
				if (id_getResultCount == IntPtr.Zero)
					id_getResultCount = JNIEnv.GetMethodID (class_ref, "getResultCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getResultCount);
			}
		}

		static Delegate? cb_getResultOffset;
#pragma warning disable 0169
		static Delegate GetGetResultOffsetHandler ()
		{
			if (cb_getResultOffset == null)
				cb_getResultOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetResultOffset);
			return cb_getResultOffset;
		}

		static int n_GetResultOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionsEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ResultOffset;
		}
#pragma warning restore 0169

		IntPtr id_getResultOffset;
		public unsafe int ResultOffset {
			get {
				if (id_getResultOffset == IntPtr.Zero)
					id_getResultOffset = JNIEnv.GetMethodID (class_ref, "getResultOffset", "()I");
				// The offset is read from Java again on every access; only the method ID is
				// cached.
				return JNIEnv.CallIntMethod (Handle, id_getResultOffset);
			}
		}

		static Delegate? cb_getTotalCount;
#pragma warning disable 0169
		static Delegate GetGetTotalCountHandler ()
		{
			if (cb_getTotalCount == null)
				cb_getTotalCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTotalCount);
			return cb_getTotalCount;
		}

		static int n_GetTotalCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionsEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalCount;
		}
#pragma warning restore 0169

		IntPtr id_getTotalCount;
		public unsafe int TotalCount {
			get {
				if (id_getTotalCount == IntPtr.Zero)
					id_getTotalCount = JNIEnv.GetMethodID (class_ref, "getTotalCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTotalCount);
			}
		}

		static Delegate? cb_getTransactions;
#pragma warning disable 0169
		static Delegate GetGetTransactionsHandler ()
		{
			if (cb_getTransactions == null)
				cb_getTransactions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTransactions);
			return cb_getTransactions;
		}

		static IntPtr n_GetTransactions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionsEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionsEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JavaList.ToLocalJniHandle turns the managed list of transactions into a local
			// reference to a Java list for the caller.
			return global::Android.Runtime.JavaList<global::Com.Eldevex.Sdk.ITransactionEntity>.ToLocalJniHandle (__this.Transactions);
		}
#pragma warning restore 0169

		IntPtr id_getTransactions;
		public unsafe global::System.Collections.Generic.IList<global::Com.Eldevex.Sdk.ITransactionEntity> Transactions {
			get {
				// The JNI signature declares a raw java.util.List; the ITransactionEntity element
				// type is applied only on the managed side.
				if (id_getTransactions == IntPtr.Zero)
					id_getTransactions = JNIEnv.GetMethodID (class_ref, "getTransactions", "()Ljava/util/List;");
				// FromJniHandle takes over the returned local reference and wraps the Java list as
				// an IList, whose items come back as ITransactionEntity.
				return global::Android.Runtime.JavaList<global::Com.Eldevex.Sdk.ITransactionEntity>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getTransactions), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One peer-member table shared by the whole class, built from the Java interface name and
		/// this invoker's Type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/TransactionsEntity", typeof (ITransactionsEntityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The object's concrete runtime class, kept in class_ref, serves as the threshold
			// class rather than the interface.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed peer type taken from _members.
			get { return _members.ManagedPeerType; }
		}

	}
}

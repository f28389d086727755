/*
 * Gives managed code read access to a Java TransactionEntity object through JNI, and supplies the
 * static callbacks Java invokes when the transaction object is a managed ITransactionEntity.
 * Construction validates the handle against the interface class and pins the object's runtime
 * class in class_ref. Each getter resolves its method ID on that class on first use, calls it, and
 * converts the result: strings through GetString, the four money values and the date through
 * Object.GetObject, and the int directly. Each callback runs the other way, reading the managed
 * property and turning it into a JNI value. Dispose frees class_ref.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk']/interface[@name='TransactionEntity']"
	/// <summary>
	/// Wraps a Java object that implements TransactionEntity and has no managed class of its own, such as an item of
	/// TransactionsEntity.getTransactions.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/TransactionEntity", DoNotGenerateAcw=true)]
	internal class ITransactionEntityInvoker : global::Java.Lang.Object, global::Com.Eldevex.Sdk.ITransactionEntity {

		/// <summary>
		/// Resolves to the registered TransactionEntity interface class held by _members, and only
		/// Validate uses it; class_ref is instead the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the runtime class of the wrapped object; the method IDs are looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Converts a raw handle into an ITransactionEntity through Java.Lang.Object.GetObject,
		/// passing the caller's ownership choice through unchanged.
		/// </summary>
		public static global::Com.Eldevex.Sdk.ITransactionEntity GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs as the base-constructor argument, so a handle whose object does not
			// implement com/eldevex/sdk/TransactionEntity throws InvalidCastException before any
			// wrapper state exists; the message names the object's real class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.TransactionEntity"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check and the zeroing afterwards mean that disposing twice deletes the
			// global class reference only once; the base class then does its own disposal.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITransactionEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is copied into a global one so class_ref
			// stays valid across later calls, and the local copy is deleted right away so local
			// references do not pile up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for the BaseAmount callback; it stays null until GetGetBaseAmountHandler
		/// is first called and is reused for every later request.
		/// </summary>
		static Delegate? cb_getBaseAmount;
#pragma warning disable 0169
		/// <summary>
		/// The BaseAmount Register attribute in ITransactionEntity names this method, so renaming
		/// it breaks the link between the Java getter and n_GetBaseAmount.
		/// </summary>
		static Delegate GetGetBaseAmountHandler ()
		{
			if (cb_getBaseAmount == null)
				cb_getBaseAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaseAmount);
			return cb_getBaseAmount;
		}

		static IntPtr n_GetBaseAmount (IntPtr jnienv, IntPtr native__this)
		{
			// With DoNotTransfer, native__this stays owned by the Java caller, and the wrapper
			// found here must not delete it.
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed ICurrencyEntity into a local JNI reference, which
			// becomes the Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.BaseAmount);
		}
#pragma warning restore 0169

		IntPtr id_getBaseAmount;
		public unsafe global::Com.Eldevex.Sdk.ICurrencyEntity BaseAmount {
			get {
				// The first read of BaseAmount on this instance resolves the method ID on
				// class_ref, and later reads go straight to the call; the cache is per instance,
				// so a second wrapper repeats the lookup once.
				if (id_getBaseAmount == IntPtr.Zero)
					id_getBaseAmount = JNIEnv.GetMethodID (class_ref, "getBaseAmount", "()Lcom/eldevex/sdk/CurrencyEntity;");
				// TransferLocalRef gives the returned reference to GetObject, which wraps it as
				// ICurrencyEntity; ICurrencyEntity's Register attribute names
				// ICurrencyEntityInvoker as the invoker type for this.
				return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ICurrencyEntity> (JNIEnv.CallObjectMethod (Handle, id_getBaseAmount), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCategory;
#pragma warning disable 0169
		static Delegate GetGetCategoryHandler ()
		{
			if (cb_getCategory == null)
				cb_getCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategory);
			return cb_getCategory;
		}

		static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string callbacks return a new Java string built from the managed value through
			// NewString.
			return JNIEnv.NewString (__this.Category);
		}
#pragma warning restore 0169

		IntPtr id_getCategory;
		public unsafe string Category {
			get {
				if (id_getCategory == IntPtr.Zero)
					id_getCategory = JNIEnv.GetMethodID (class_ref, "getCategory", "()Ljava/lang/String;");
				// GetString takes over the local reference and returns the managed string; the !
				// only silences the nullable warning, so a null Java result still comes back as
				// null.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getCategory), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getDate;
#pragma warning disable 0169
		static Delegate GetGetDateHandler ()
		{
			if (cb_getDate == null)
				cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
			return cb_getDate;
		}

		static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date callback turns the managed java.util.Date wrapper back into a local
			// reference, the same way the money callbacks do.
			return JNIEnv.ToLocalJniHandle (__this.Date);
		}
#pragma warning restore 0169

		IntPtr id_getDate;
		public unsafe global::Java.Util.Date Date {
			get {
				if (id_getDate == IntPtr.Zero)
					id_getDate = JNIEnv.GetMethodID (class_ref, "getDate", "()Ljava/util/Date;");
				// Wraps the returned object as a Java.Util.Date peer; no conversion to
				// System.DateTime happens here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (JNIEnv.CallObjectMethod (Handle, id_getDate), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		IntPtr id_getDescription;
		public unsafe string Description {
			get {
				if (id_getDescription == IntPtr.Zero)
					id_getDescription = JNIEnv.GetMethodID (class_ref, "getDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getDescription), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// DiscountAmount, FeeTotal and RunningBalance repeat the BaseAmount pattern, each with its
		/// own cached delegate and method ID.
		/// </summary>
		static Delegate? cb_getDiscountAmount;
#pragma warning disable 0169
		static Delegate GetGetDiscountAmountHandler ()
		{
			if (cb_getDiscountAmount == null)
				cb_getDiscountAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDiscountAmount);
			return cb_getDiscountAmount;
		}

		static IntPtr n_GetDiscountAmount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.DiscountAmount);
		}
#pragma warning restore 0169

		IntPtr id_getDiscountAmount;
		public unsafe global::Com.Eldevex.Sdk.ICurrencyEntity DiscountAmount {
			get {
				if (id_getDiscountAmount == IntPtr.Zero)
					id_getDiscountAmount = JNIEnv.GetMethodID (class_ref, "getDiscountAmount", "()Lcom/eldevex/sdk/CurrencyEntity;");
				return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ICurrencyEntity> (JNIEnv.CallObjectMethod (Handle, id_getDiscountAmount), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getFeeTotal;
#pragma warning disable 0169
		static Delegate GetGetFeeTotalHandler ()
		{
			if (cb_getFeeTotal == null)
				cb_getFeeTotal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFeeTotal);
			return cb_getFeeTotal;
		}

		static IntPtr n_GetFeeTotal (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.FeeTotal);
		}
#pragma warning restore 0169

		IntPtr id_getFeeTotal;
		public unsafe global::Com.Eldevex.Sdk.ICurrencyEntity FeeTotal {
			get {
				if (id_getFeeTotal == IntPtr.Zero)
					id_getFeeTotal = JNIEnv.GetMethodID (class_ref, "getFeeTotal", "()Lcom/eldevex/sdk/CurrencyEntity;");
				return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ICurrencyEntity> (JNIEnv.CallObjectMethod (Handle, id_getFeeTotal), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		IntPtr id_getId;
		public unsafe string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// Id takes the same string path as Category: a cached method ID, then
				// CallObjectMethod, then GetString.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getMccCode;
#pragma warning disable 0169
		static Delegate GetGetMccCodeHandler ()
		{
			// Int callbacks use the _JniMarshal_PP_I delegate type, matching n_GetMccCode's shape
			// of two IntPtr parameters returning int.
			if (cb_getMccCode == null)
				cb_getMccCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMccCode);
			return cb_getMccCode;
		}

		static int n_GetMccCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value is returned as is, since a JNI jint and a C# int are both 32 bits.
			return __this.MccCode;
		}
#pragma warning restore 0169

		IntPtr id_getMccCode;
		public unsafe int MccCode {
			get {
				if (id_getMccCode == IntPtr.Zero)
					id_getMccCode = JNIEnv.GetMethodID (class_ref, "getMccCode", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMccCode);
			}
		}

		static Delegate? cb_getParentId;
#pragma warning disable 0169
		static Delegate GetGetParentIdHandler ()
		{
			if (cb_getParentId == null)
				cb_getParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentId);
			return cb_getParentId;
		}

		static IntPtr n_GetParentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ParentId);
		}
#pragma warning restore 0169

		IntPtr id_getParentId;
		public unsafe string ParentId {
			get {
				if (id_getParentId == IntPtr.Zero)
					id_getParentId = JNIEnv.GetMethodID (class_ref, "getParentId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getParentId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getRunningBalance;
#pragma warning disable 0169
		static Delegate GetGetRunningBalanceHandler ()
		{
			if (cb_getRunningBalance == null)
				cb_getRunningBalance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRunningBalance);
			return cb_getRunningBalance;
		}

		static IntPtr n_GetRunningBalance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RunningBalance);
		}
#pragma warning restore 0169

		IntPtr id_getRunningBalance;
		/// <summary>
		/// Like the other money getters, this calls into Java on every read; only the method ID is
		/// cached.
		/// </summary>
		public unsafe global::Com.Eldevex.Sdk.ICurrencyEntity RunningBalance {
			get {
				if (id_getRunningBalance == IntPtr.Zero)
					id_getRunningBalance = JNIEnv.GetMethodID (class_ref, "getRunningBalance", "()Lcom/eldevex/sdk/CurrencyEntity;");
				return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ICurrencyEntity> (JNIEnv.CallObjectMethod (Handle, id_getRunningBalance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTypeDescription;
#pragma warning disable 0169
		static Delegate GetGetTypeDescriptionHandler ()
		{
			if (cb_getTypeDescription == null)
				cb_getTypeDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeDescription);
			return cb_getTypeDescription;
		}

		static IntPtr n_GetTypeDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TypeDescription);
		}
#pragma warning restore 0169

		IntPtr id_getTypeDescription;
		public unsafe string TypeDescription {
			get {
				if (id_getTypeDescription == IntPtr.Zero)
					id_getTypeDescription = JNIEnv.GetMethodID (class_ref, "getTypeDescription", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTypeDescription), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getTypeId;
#pragma warning disable 0169
		static Delegate GetGetTypeIdHandler ()
		{
			if (cb_getTypeId == null)
				cb_getTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeId);
			return cb_getTypeId;
		}

		/// <summary>
		/// Every callback looks up the managed object again from native__this instead of caching
		/// it, so it always reads the current managed property.
		/// </summary>
		static IntPtr n_GetTypeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Eldevex.Sdk.ITransactionEntity __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.ITransactionEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.TypeId);
		}
#pragma warning restore 0169

		IntPtr id_getTypeId;
		public unsafe string TypeId {
			get {
				if (id_getTypeId == IntPtr.Zero)
					id_getTypeId = JNIEnv.GetMethodID (class_ref, "getTypeId", "()Ljava/lang/String;");
				// This is the last of the six string getters; each read makes one JNI method call
				// and one string conversion.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getTypeId), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Built once for the type from the Java class name and this invoker's Type;
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/TransactionEntity", typeof (ITransactionEntityInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Hands the runtime class of the wrapped object, not the interface class, to the
			// Java.Lang.Object base.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed peer type recorded in _members.
			get { return _members.ManagedPeerType; }
		}

	}
}

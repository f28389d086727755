#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android {
	namespace Model {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']"
		[global::Android.Runtime.Register ("com/eldevex/sdk/common/model/TransactionModel", DoNotGenerateAcw=true)]
		public class TransactionModel : global::Java.Lang.Object, global::Privara.Android.Entity.ITransactionEntity {
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected TransactionModel (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/constructor[@name='TransactionModel' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe TransactionModel () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					#if NET
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					#else
					Java.Interop.JniObjectReference __result;

					__result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
					#endif
					SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			static global::System.Delegate? cb_getBaseAmount;
#pragma warning disable 0169
			static global::System.Delegate GetGetBaseAmountHandler ()
			{
				if (cb_getBaseAmount is null)
					cb_getBaseAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaseAmount);
				return cb_getBaseAmount;
			}

			static IntPtr n_GetBaseAmount (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.BaseAmount);
			}
#pragma warning restore 0169

			public virtual unsafe global::Privara.Android.Entity.ICurrencyEntity? BaseAmount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getBaseAmount' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getBaseAmount", "()Lcom/eldevex/sdk/common/model/CurrencyModel;", "GetGetBaseAmountHandler")]
				get {
					const string __id = "getBaseAmount.()Lcom/eldevex/sdk/common/model/CurrencyModel;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICurrencyEntity> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getCategory;
#pragma warning disable 0169
			static global::System.Delegate GetGetCategoryHandler ()
			{
				if (cb_getCategory is null)
					cb_getCategory = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCategory);
				return cb_getCategory;
			}

			static IntPtr n_GetCategory (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Category);
			}
#pragma warning restore 0169

			public virtual unsafe string? Category {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getCategory' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler")]
				get {
					const string __id = "getCategory.()Ljava/lang/String;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getDate;
#pragma warning disable 0169
			static global::System.Delegate GetGetDateHandler ()
			{
				if (cb_getDate is null)
					cb_getDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDate);
				return cb_getDate;
			}

			static IntPtr n_GetDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Date);
			}
#pragma warning restore 0169

			public virtual unsafe global::Java.Util.Date? Date {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getDate' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDate", "()Ljava/util/Date;", "GetGetDateHandler")]
				get {
					const string __id = "getDate.()Ljava/util/Date;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getDescription;
#pragma warning disable 0169
			static global::System.Delegate GetGetDescriptionHandler ()
			{
				if (cb_getDescription is null)
					cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
				return cb_getDescription;
			}

			static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Description);
			}
#pragma warning restore 0169

			public virtual unsafe string? Description {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getDescription' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
				get {
					const string __id = "getDescription.()Ljava/lang/String;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getDiscountAmount;
#pragma warning disable 0169
			static global::System.Delegate GetGetDiscountAmountHandler ()
			{
				if (cb_getDiscountAmount is null)
					cb_getDiscountAmount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDiscountAmount);
				return cb_getDiscountAmount;
			}

			static IntPtr n_GetDiscountAmount (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.DiscountAmount);
			}
#pragma warning restore 0169

			public virtual unsafe global::Privara.Android.Entity.ICurrencyEntity? DiscountAmount {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getDiscountAmount' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getDiscountAmount", "()Lcom/eldevex/sdk/common/model/CurrencyModel;", "GetGetDiscountAmountHandler")]
				get {
					const string __id = "getDiscountAmount.()Lcom/eldevex/sdk/common/model/CurrencyModel;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICurrencyEntity> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getFeeTotal;
#pragma warning disable 0169
			static global::System.Delegate GetGetFeeTotalHandler ()
			{
				if (cb_getFeeTotal is null)
					cb_getFeeTotal = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFeeTotal);
				return cb_getFeeTotal;
			}

			static IntPtr n_GetFeeTotal (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.FeeTotal);
			}
#pragma warning restore 0169

			public virtual unsafe global::Privara.Android.Entity.ICurrencyEntity? FeeTotal {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getFeeTotal' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getFeeTotal", "()Lcom/eldevex/sdk/common/model/CurrencyModel;", "GetGetFeeTotalHandler")]
				get {
					const string __id = "getFeeTotal.()Lcom/eldevex/sdk/common/model/CurrencyModel;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICurrencyEntity> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getId;
#pragma warning disable 0169
			static global::System.Delegate GetGetIdHandler ()
			{
				if (cb_getId is null)
					cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
				return cb_getId;
			}

			static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.Id);
			}
#pragma warning restore 0169

			public virtual unsafe string? Id {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
				get {
					const string __id = "getId.()Ljava/lang/String;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getMccCode;
#pragma warning disable 0169
			static global::System.Delegate GetGetMccCodeHandler ()
			{
				if (cb_getMccCode is null)
					cb_getMccCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMccCode);
				return cb_getMccCode;
			}

			static int n_GetMccCode (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return __this.MccCode;
			}
#pragma warning restore 0169

			public virtual unsafe int MccCode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getMccCode' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getMccCode", "()I", "GetGetMccCodeHandler")]
				get {
					const string __id = "getMccCode.()I";
					try {
						#if NET
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
						#else
						int __rm;
						__rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
						#endif

					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getParentId;
#pragma warning disable 0169
			static global::System.Delegate GetGetParentIdHandler ()
			{
				if (cb_getParentId is null)
					cb_getParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParentId);
				return cb_getParentId;
			}

			static IntPtr n_GetParentId (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.ParentId);
			}
#pragma warning restore 0169

			public virtual unsafe string? ParentId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getParentId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getParentId", "()Ljava/lang/String;", "GetGetParentIdHandler")]
				get {
					const string __id = "getParentId.()Ljava/lang/String;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getRunningBalance;
#pragma warning disable 0169
			static global::System.Delegate GetGetRunningBalanceHandler ()
			{
				if (cb_getRunningBalance is null)
					cb_getRunningBalance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRunningBalance);
				return cb_getRunningBalance;
			}

			static IntPtr n_GetRunningBalance (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.RunningBalance);
			}
#pragma warning restore 0169

			public virtual unsafe global::Privara.Android.Entity.ICurrencyEntity? RunningBalance {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getRunningBalance' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getRunningBalance", "()Lcom/eldevex/sdk/common/model/CurrencyModel;", "GetGetRunningBalanceHandler")]
				get {
					const string __id = "getRunningBalance.()Lcom/eldevex/sdk/common/model/CurrencyModel;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICurrencyEntity> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getTypeDescription;
#pragma warning disable 0169
			static global::System.Delegate GetGetTypeDescriptionHandler ()
			{
				if (cb_getTypeDescription is null)
					cb_getTypeDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeDescription);
				return cb_getTypeDescription;
			}

			static IntPtr n_GetTypeDescription (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.TypeDescription);
			}
#pragma warning restore 0169

			public virtual unsafe string? TypeDescription {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getTypeDescription' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getTypeDescription", "()Ljava/lang/String;", "GetGetTypeDescriptionHandler")]
				get {
					const string __id = "getTypeDescription.()Ljava/lang/String;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static global::System.Delegate? cb_getTypeId;
#pragma warning disable 0169
			static global::System.Delegate GetGetTypeIdHandler ()
			{
				if (cb_getTypeId is null)
					cb_getTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTypeId);
				return cb_getTypeId;
			}

			static IntPtr n_GetTypeId (IntPtr jnienv, IntPtr native__this)
			{
				global::Privara.Android.Model.TransactionModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionModel> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.NewString (__this.TypeId);
			}
#pragma warning restore 0169

			public virtual unsafe string? TypeId {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionModel']/method[@name='getTypeId' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getTypeId", "()Ljava/lang/String;", "GetGetTypeIdHandler")]
				get {
					const string __id = "getTypeId.()Ljava/lang/String;";
					try {
						#if NET
						global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#else
						Java.Interop.JniObjectReference __rm;

						__rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						#endif
						return JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/common/model/TransactionModel", typeof (TransactionModel));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionsQueryMap']"
		[global::Android.Runtime.Register ("com/eldevex/sdk/common/model/TransactionsQueryMap", DoNotGenerateAcw=true)]
		public partial class TransactionsQueryMap : global::Java.Util.LinkedHashMap {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionsQueryMap']/field[@name='ALL']"
			[global::Android.Runtime.Register ("ALL")]
			public const string All = (string) "all";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionsQueryMap']/field[@name='SIMPLIFIED']"
			[global::Android.Runtime.Register ("SIMPLIFIED")]
			public const string Simplified = (string) "simplified";
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected TransactionsQueryMap (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eldevex.sdk.common.model']/class[@name='TransactionsQueryMap']/constructor[@name='TransactionsQueryMap' and count(parameter)=7 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.util.Date'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Ljava/lang/String;Z)V", "")]
			public unsafe TransactionsQueryMap (global::Privara.Android.Entity.ICardEntity? card, int offset, int limit, global::Java.Util.Date? startDate, global::Java.Util.Date? endDate, string? viewType, bool includeDiscount) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				global::System.IntPtr native_viewType = JNIEnv.NewString (viewType);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
					__args [0] = new global::Java.Interop.JniArgumentValue ((card == null) ? IntPtr.Zero : ((global::Java.Lang.Object) card).Handle);
					__args [1] = new global::Java.Interop.JniArgumentValue (offset);
					__args [2] = new global::Java.Interop.JniArgumentValue (limit);
					__args [3] = new global::Java.Interop.JniArgumentValue ((startDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startDate).Handle);
					__args [4] = new global::Java.Interop.JniArgumentValue ((endDate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endDate).Handle);
					__args [5] = new global::Java.Interop.JniArgumentValue (native_viewType);
					__args [6] = new global::Java.Interop.JniArgumentValue (includeDiscount);
					#if NET
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Ljava/lang/String;Z)V", this.GetType (), __args);
					#else
					Java.Interop.JniObjectReference __result;

					__result = _members.InstanceMethods.StartCreateInstance ("(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Ljava/lang/String;Z)V", this.GetType (), __args);
					#endif
					SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Ljava/lang/String;Z)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_viewType);
					GC.KeepAlive (card);
					GC.KeepAlive (startDate);
					GC.KeepAlive (endDate);
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/common/model/TransactionsQueryMap", typeof (TransactionsQueryMap));

			[global::Android.Runtime.Register ("com/eldevex/sdk/common/model/TransactionsQueryMap$PRIVARATransactionViewType", DoNotGenerateAcw = true)]
			internal class IEMLTransactionViewTypeInvoker : global::Java.Lang.Object, global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType, IJavaPeerable {
				IntPtr class_ref;
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					get { return class_ref; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				static IntPtr java_class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				public static global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
				{
					return global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType> (handle, transfer)!;
				}

				static IntPtr Validate (IntPtr handle)
				{
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.common.model.TransactionsQueryMap.PRIVARATransactionViewType"));
					return handle;
				}

				protected override void Dispose (bool disposing)
				{
					if (this.class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (this.class_ref);
					this.class_ref = IntPtr.Zero;
					base.Dispose (disposing);
				}

				public IEMLTransactionViewTypeInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					JNIEnv.DeleteLocalRef (local_ref);
				}

				static Delegate? cb_annotationType;
#pragma warning disable 0169
				static Delegate GetAnnotationTypeHandler ()
				{
					if (cb_annotationType is null)
						cb_annotationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AnnotationType);
					return cb_annotationType;
				}

				static IntPtr n_AnnotationType (IntPtr jnienv, IntPtr native__this)
				{
					global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.ToLocalJniHandle (__this.AnnotationType ());
				}
#pragma warning restore 0169

				IntPtr id_annotationType;
				public unsafe global::Java.Lang.Class AnnotationType ()
				{
					if (id_annotationType == IntPtr.Zero)
						id_annotationType = JNIEnv.GetMethodID (class_ref, "annotationType", "()Ljava/lang/Class;");
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (JNIEnv.CallObjectMethod (Handle, id_annotationType), JniHandleOwnership.TransferLocalRef)!;
				}

				static Delegate? cb_equals_Ljava_lang_Object_;
#pragma warning disable 0169
				static Delegate GetEquals_Ljava_lang_Object_Handler ()
				{
					if (cb_equals_Ljava_lang_Object_ is null)
						cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
					return cb_equals_Ljava_lang_Object_;
				}

				static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_obj)
				{
					global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
					global::Java.Lang.Object? obj = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_obj, JniHandleOwnership.DoNotTransfer);
					bool __ret = __this.Equals (obj);
					return __ret;
				}
#pragma warning restore 0169

				IntPtr id_equals_Ljava_lang_Object_;
				public unsafe bool Equals (global::Java.Lang.Object? obj)
				{
					if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
						id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (obj);
					var __rm = JNIEnv.CallBooleanMethod (Handle, id_equals_Ljava_lang_Object_, __args);
					return __rm;
				}

				static Delegate? cb_hashCode;
#pragma warning disable 0169
				static Delegate GetGetHashCodeHandler ()
				{
					if (cb_hashCode is null)
						cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
					return cb_hashCode;
				}

				static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
				{
					global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
					return __this.GetHashCode ();
				}
#pragma warning restore 0169

				IntPtr id_hashCode;
				public unsafe int GetHashCode ()
				{
					if (id_hashCode == IntPtr.Zero)
						id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
					var __rm = JNIEnv.CallIntMethod (Handle, id_hashCode);
					return __rm;
				}

				static Delegate? cb_toString;
#pragma warning disable 0169
				static Delegate GetToStringHandler ()
				{
					if (cb_toString is null)
						cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
					return cb_toString;
				}

				static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
				{
					global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.TransactionsQueryMap.IEMLTransactionViewType> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.NewString (__this.ToString ());
				}
#pragma warning restore 0169

				IntPtr id_toString;
				public unsafe string ToString ()
				{
					if (id_toString == IntPtr.Zero)
						id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toString), JniHandleOwnership.TransferLocalRef)!;
				}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/common/model/TransactionsQueryMap$PRIVARATransactionViewType", typeof (IEMLTransactionViewTypeInvoker));
			}
		}
	}
}

#pragma warning restore 1591

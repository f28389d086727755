/*
 * Connects a Java callback interface to .NET in both directions. The interface declares two
 * notifications: one when a session context is created, and one when the session completes with a
 * result. The invoker wraps a Java object that implements the interface, so .NET code can call it.
 * Its constructor checks the object's Java type and keeps a global reference to the object's
 * concrete class. Method IDs are looked up against that class on first use and cached. The static
 * handlers let Java call into a .NET implementation, converting raw handles to managed objects
 * without taking ownership.
 */
using System;
using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay.Issuer {
	public partial class PushProvisionSessionFragment {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionSessionFragment']/interface[@name='PushProvisionSessionFragment.PushProvisionSessionCallback']"
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment$PushProvisionSessionCallback", "", "Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionFragment/IPushProvisionSessionCallbackInvoker")]
		public partial interface IPushProvisionSessionCallback : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionSessionFragment']/interface[@name='PushProvisionSessionFragment.PushProvisionSessionCallback']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.issuer.PushProvisionResult']]"
			[Register ("onComplete", "(Lcom/google/android/gms/tapandpay/issuer/PushProvisionResult;)V", "GetOnComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_Handler:Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionFragment/IPushProvisionSessionCallbackInvoker, TapAndPayBindings")]
			void OnComplete (global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionResult? p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionSessionFragment']/interface[@name='PushProvisionSessionFragment.PushProvisionSessionCallback']/method[@name='onSessionCreated' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.issuer.PushProvisionSessionContext']]"
			[Register ("onSessionCreated", "(Lcom/google/android/gms/tapandpay/issuer/PushProvisionSessionContext;)V", "GetOnSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_Handler:Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionFragment/IPushProvisionSessionCallbackInvoker, TapAndPayBindings")]
			void OnSessionCreated (global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionContext? p0);

		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionSessionFragment']/interface[@name='PushProvisionSessionFragment.PushProvisionSessionCallback']"
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment$PushProvisionSessionCallback", DoNotGenerateAcw=true)]
		internal partial class IPushProvisionSessionCallbackInvoker : global::Java.Lang.Object, IPushProvisionSessionCallback {

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class, not to the interface.
			/// It is set in the constructor, released in Dispose, used for method ID lookups and
			/// returned as ThresholdClass.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for a handle, typed as the interface; transfer decides
			/// whether the wrapper takes over the reference.
			/// </summary>
			public static new IPushProvisionSessionCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPushProvisionSessionCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs in the constructor's base initializer, before the base class stores the handle.
			/// A handle of another Java type fails at once with both class names, instead of giving
			/// a wrapper that breaks on its first call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tapandpay.issuer.PushProvisionSessionFragment.PushProvisionSessionCallback"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The reference is zeroed after it is deleted, so a second Dispose does not delete
				// the same global reference again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The handle is validated before base construction.
			/// </summary>
			public IPushProvisionSessionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// A local reference lasts only for the current JNI frame, so it is promoted to a
				// global one. The local reference is then deleted so it does not take up a slot in
				// the local reference table.
				IntPtr local_ref  = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// The interface's own Java class, taken from _members. Validate uses it for the
			/// instance check, while class_ref holds the object's concrete class.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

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

			/// <summary>
			/// Created on the first request and then reused. The Register attribute on OnComplete
			/// names the getter below, which supplies this delegate when the native method is
			/// bound.
			/// </summary>
			static Delegate? cb_onComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_;
#pragma warning disable 0169
			static Delegate GetOnComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_Handler ()
			{
				if (cb_onComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_ == null)
					cb_onComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_);
				return cb_onComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_;
			}

			/// <summary>
			/// Java calls this with the raw JNI handles. DoNotTransfer leaves both references owned
			/// by the Java caller. The ! asserts that a managed peer exists for native__this, and a
			/// zero native_p0 comes through as a null p0.
			/// </summary>
			static void n_OnComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionFragment.IPushProvisionSessionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnComplete (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Cached per invoker instance, and zero until the first OnComplete call looks it up on
			/// class_ref.
			/// </summary>
			IntPtr id_onComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_;
			public unsafe void OnComplete (global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionResult? p0)
			{
				if (id_onComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_ == IntPtr.Zero)
					id_onComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_ = JNIEnv.GetMethodID (class_ref, "onComplete", "(Lcom/google/android/gms/tapandpay/issuer/PushProvisionResult;)V");
				// A single stack-allocated argument. A null p0 is passed as a null Java reference
				// (IntPtr.Zero), otherwise the peer's handle is passed.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onComplete_Lcom_google_android_gms_tapandpay_issuer_PushProvisionResult_, __args);
			}

			/// <summary>
			/// Same lazy caching as the onComplete delegate, for the onSessionCreated handler named
			/// in the interface's Register attribute.
			/// </summary>
			static Delegate? cb_onSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_;
#pragma warning disable 0169
			static Delegate GetOnSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_Handler ()
			{
				if (cb_onSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_ == null)
					cb_onSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_);
				return cb_onSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_;
			}

			/// <summary>
			/// Same conversion as the onComplete handler, with a PushProvisionSessionContext
			/// argument.
			/// </summary>
			static void n_OnSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionFragment.IPushProvisionSessionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionContext> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnSessionCreated (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, resolved once against the concrete class on the first call.
			/// </summary>
			IntPtr id_onSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_;
			public unsafe void OnSessionCreated (global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionContext? p0)
			{
				if (id_onSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_ == IntPtr.Zero)
					id_onSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_ = JNIEnv.GetMethodID (class_ref, "onSessionCreated", "(Lcom/google/android/gms/tapandpay/issuer/PushProvisionSessionContext;)V");
				JValue* __args = stackalloc JValue [1];
				// A null context becomes a null Java argument.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_onSessionCreated_Lcom_google_android_gms_tapandpay_issuer_PushProvisionSessionContext_, __args);
			}

			/// <summary>
			/// Peer members keyed by the interface's JNI name. java_class_ref and ThresholdType
			/// both read from this field.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment$PushProvisionSessionCallback", typeof (IPushProvisionSessionCallbackInvoker));
		}
	}
}

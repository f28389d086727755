using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/tapandpay/TapAndPayClient", DoNotGenerateAcw=true)]
	public abstract class TapAndPayClient : global::Java.Lang.Object {

		[global::Android.Runtime.RegisterAttribute ("DATA_CHANGED_LISTENER_KEY")]
		public const string DataChangedListenerKey = "tapAndPayDataChangedListener";
		/// <summary>
		/// Internal constructor stops code outside this assembly from deriving this binding type.
		/// </summary>
		internal TapAndPayClient ()
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']"
	[Register ("com/google/android/gms/tapandpay/TapAndPayClient", "", "Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker")]
	public partial interface ITapAndPayClient : IJavaObject, IDisposable, IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/interface[@name='TapAndPayClient']/method[@name='isTokenized' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.issuer.IsTokenizedRequest']]"
		[Register ("isTokenized", "(Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;)Lcom/google/android/gms/tasks/Task;", "GetIsTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_Handler:Com.Google.Android.Gms.Tapandpay.ITapAndPayClientInvoker, TapAndPayBindings")]
		global::Android.Gms.Tasks.Task IsTokenized (global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest p0);
	}

	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPayClient", DoNotGenerateAcw=true)]
	internal partial class ITapAndPayClientInvoker : global::Java.Lang.Object, ITapAndPayClient {

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.tapandpay.TapAndPayClient"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ITapAndPayClientInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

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

		static Delegate? cb_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_;
#pragma warning disable 0169
		static Delegate GetIsTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_Handler ()
		{
			if (cb_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ == null)
				cb_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_IsTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_);
			return cb_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_;
		}

		static IntPtr n_IsTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.ITapAndPayClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.IsTokenized (p0));
		}
#pragma warning restore 0169

		IntPtr id_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_;
		public unsafe global::Android.Gms.Tasks.Task IsTokenized (global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest p0)
		{
			if (id_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ == IntPtr.Zero)
				id_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_ = JNIEnv.GetMethodID (class_ref, "isTokenized", "(Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;)Lcom/google/android/gms/tasks/Task;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (JNIEnv.CallObjectMethod (Handle, id_isTokenized_Lcom_google_android_gms_tapandpay_issuer_IsTokenizedRequest_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPayClient", typeof (ITapAndPayClientInvoker));
	}
}

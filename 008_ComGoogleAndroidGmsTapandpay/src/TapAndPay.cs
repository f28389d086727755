/*
 * Binds the abstract Java TapAndPay class and exposes its static getClient call. GetClient passes
 * the activity's Java handle to that static method and wraps the TapAndPayClient it returns; the
 * static table and the overrides tie the wrapper to the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPay']"
	/// <summary>
	/// The Tap and Pay entry class; Java objects of it are wrapped by TapAndPayInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPay", DoNotGenerateAcw=true)]
	public abstract partial class TapAndPay : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPay", typeof (TapAndPay));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, and the class is abstract, so a wrapper comes only from a subclass adopting
		/// an existing Java reference.
		/// </summary>
		protected TapAndPay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPay']/method[@name='getClient' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("getClient", "(Landroid/app/Activity;)Lcom/google/android/gms/tapandpay/TapAndPayClient;", "")]
		public static unsafe global::Com.Google.Android.Gms.Tapandpay.TapAndPayClient GetClient (global::Android.App.Activity activity)
		{
			try {
				// One stack slot for the single Activity argument, released when the method
				// returns.
				var __args = stackalloc JniArgumentValue [1];
				// A null activity is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// Calls the static Java method, found by name and JNI signature, on the class
				// rather than on an instance.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getClient.(Landroid/app/Activity;)Lcom/google/android/gms/tapandpay/TapAndPayClient;", __args);
				// Wraps the returned reference and takes ownership of it; a zero handle comes back
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.TapAndPayClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the activity wrapper alive until the JNI call is done, so its handle stays
				// valid while Java uses it.
				GC.KeepAlive (activity);
			}
		}
	}
}

/*
 * Wraps the Java PushProvisionResult as a .NET object over JNI. None of its members call into
 * Java: code that receives one can hold it and pass it on. The static table and the overrides tie
 * the wrapper to its Java class, and the internal handle constructor adopts an existing Java
 * object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionResult']"
	/// <summary>
	/// The outcome of a push-provisioning session, passed to PushProvisionSessionCallback.OnComplete.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/PushProvisionResult", DoNotGenerateAcw=true)]
	public sealed partial class PushProvisionResult : global::Java.Lang.Object {

		/// <summary>
		/// Keyed by the JNI class name; the overrides below hand it and the Java class handle to
		/// the base Java.Lang.Object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/PushProvisionResult", typeof (PushProvisionResult));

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
		/// Internal, so code outside this assembly can't call it; it wraps a Java object that has
		/// been handed to .NET.
		/// </summary>
		internal PushProvisionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

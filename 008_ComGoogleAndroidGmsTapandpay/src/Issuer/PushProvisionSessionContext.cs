/*
 * Gives .NET a wrapper for the Java PushProvisionSessionContext, held as a JNI handle to the Java
 * object. Its members make no Java calls. The static table and the overrides tell the base
 * Java.Lang.Object which Java class and managed type this wrapper stands for, and the internal
 * constructor adopts a handle that Java has produced.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionSessionContext']"
	/// <summary>
	/// The session a push-provisioning fragment created, passed to PushProvisionSessionCallback.OnSessionCreated.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/PushProvisionSessionContext", DoNotGenerateAcw=true)]
	public sealed partial class PushProvisionSessionContext : global::Java.Lang.Object {

		/// <summary>
		/// One table for the type, created from the Java class name when the type is first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/PushProvisionSessionContext", typeof (PushProvisionSessionContext));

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
		/// Takes an existing Java reference: with TransferLocalRef the wrapper owns it, and with
		/// DoNotTransfer it leaves the caller's reference alone.
		/// </summary>
		internal PushProvisionSessionContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

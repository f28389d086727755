/*
 * Wraps the Java dialog fragment that runs a push provisioning session, so .NET code can create it
 * and drive it. NewInstance calls the Java static factory with a session request and returns the
 * managed peer of the fragment it builds. CompletePushProvisionSession calls the Java method of
 * that name. The static handler path lets Java calls reach a managed override of that method.
 * Every JNI call goes through _members.
 */
using System;

using AndroidX.Fragment.App;

using Android.Runtime;

namespace Com.Google.Android.Gms.Tapandpay.Issuer
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionSessionFragment']"
	[global::Android.Runtime.Register("com/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment", DoNotGenerateAcw=true)]
	public partial class PushProvisionSessionFragment : global::AndroidX.Fragment.App.DialogFragment
	{
		/// <summary>
		/// Hides the base fragment's class_ref with this class's own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used when the runtime wraps an existing Java object; transfer says whether this wrapper
		/// owns the handle.
		/// </summary>
		protected PushProvisionSessionFragment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionSessionFragment']/constructor[@name='PushProvisionSessionFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PushProvisionSessionFragment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a non-zero handle here means a Java
			// object is already bound to this instance. Creating another would leave that one
			// unused.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass get its own Java class constructed. The new
				// local reference is handed to SetHandle before FinishCreateInstance runs the
				// no-argument constructor.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate returned by the handler getter that the Register attribute on
		/// CompletePushProvisionSession names.
		/// </summary>
		static Delegate cb_completePushProvisionSession;
#pragma warning disable 0169
		static Delegate GetCompletePushProvisionSessionHandler ()
		{
			if (cb_completePushProvisionSession == null)
				cb_completePushProvisionSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CompletePushProvisionSession);
			return cb_completePushProvisionSession;
		}

		/// <summary>
		/// Entry point when Java calls completePushProvisionSession. It resolves the managed peer
		/// and makes a virtual call, so an override in a managed subclass runs.
		/// </summary>
		static void n_CompletePushProvisionSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CompletePushProvisionSession ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionSessionFragment']/method[@name='completePushProvisionSession' and count(parameter)=0]"
		[Register ("completePushProvisionSession", "()V", "GetCompletePushProvisionSessionHandler")]
		public virtual unsafe void CompletePushProvisionSession ()
		{
			try {
				// Calls the Java method with signature ()V on this instance, with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("completePushProvisionSession.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='PushProvisionSessionFragment']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.issuer.CreatePushProvisionSessionRequest']]"
		[Register ("newInstance", "(Lcom/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest;)Lcom/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment;", "")]
		public static unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionFragment? NewInstance (global::Com.Google.Android.Gms.Tapandpay.Issuer.CreatePushProvisionSessionRequest? request)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null request is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((request == null) ? IntPtr.Zero : ((global::Java.Lang.Object) request).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("newInstance.(Lcom/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest;)Lcom/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment;", __args);
				// TransferLocalRef gives the returned local reference to the wrapper; a null
				// result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.PushProvisionSessionFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps request alive until the Java call has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (request);
			}
		}

		/// <summary>
		/// Peer members for this Java class, used for construction, the static factory and instance
		/// calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment", typeof (PushProvisionSessionFragment));
	}
}

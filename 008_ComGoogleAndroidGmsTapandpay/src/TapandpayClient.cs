/*
 * Lets C# code call the Java TapAndPayClient class and its isTokenized method over JNI. The
 * abstract class resolves the Java class once, into a static member table that all instances
 * share. IsTokenized puts the request's handle into a one-slot argument buffer and makes a virtual
 * call to the Java method. It then wraps the returned local reference as a Task. The internal
 * invoker subclass is a concrete type with a handle constructor, so an existing Java instance can
 * be wrapped even though the base class is abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay {
	[global::Android.Runtime.RegisterAttribute("com/google/android/gms/tapandpay/TapAndPayClient", DoNotGenerateAcw=true)]
	public abstract class TapAndPayClient : global::Java.Lang.Object {

		[global::Android.Runtime.RegisterAttribute ("DATA_CHANGED_LISTENER_KEY")]
		public const string DataChangedListenerKey = "tapAndPayDataChangedListener";
		internal TapAndPayClient ()
		{
		}

		/// <summary>
		/// The member table is keyed by the JNI class name, and method lookups go through it by
		/// name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPayClient", typeof (TapAndPayClient));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The handle of the resolved Java class, against which virtual calls are dispatched.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object, and transfer says whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected TapAndPayClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay']/class[@name='TapAndPayClient']/method[@name='isTokenized' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.issuer.IsTokenizedRequest']]"
		[Register ("isTokenized", "(Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;)Lcom/google/android/gms/tasks/Task;", "")]
		public virtual unsafe global::Android.Gms.Tasks.Task IsTokenized (global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest p0)
		{
			// The id joins the method name with its JNI signature, which must match the Java
			// method exactly for the lookup to succeed.
			const string __id = "isTokenized.(Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;)Lcom/google/android/gms/tasks/Task;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null request is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the new wrapper, which
				// owns it from then on.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Tasks.Task> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps p0 reachable until the JNI call has returned, so its handle stays valid
				// during the call.
				GC.KeepAlive (p0);
			}
		}
	}

	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/TapAndPayClient", DoNotGenerateAcw=true)]
	internal class TapAndPayClientInvoker : Com.Google.Android.Gms.Tapandpay.TapAndPayClient {

		/// <summary>
		/// Uses the same Java class name as the base, but maps it to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/TapAndPayClient", typeof (TapAndPayClientInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public TapAndPayClientInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}
}

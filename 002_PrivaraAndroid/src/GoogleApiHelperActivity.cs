/*
 * Binds a managed activity type to an existing Java activity class so both sides refer to one
 * object. All JNI work goes through a peer-member table keyed to the Java class name. The two
 * constructors cover the two ways a peer comes into being: wrapping a handle that Java already
 * holds, or asking Java to construct a fresh instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android {


	/// <summary>
	/// <para>This activity is needed for opening google pay decline popup.</para>
	/// </summary>
	/// <java-name>
	/// com/eldevex/sdk/pays/GoogleApiHelperActivity
	/// </java-name>
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/GoogleApiHelperActivity", DoNotGenerateAcw=true)]
	public class GoogleApiHelperActivity : global::AndroidX.Fragment.App.FragmentActivity {
		/// <summary>
		/// One table is shared by every instance, and its Java class name must match the name in
		/// the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/GoogleApiHelperActivity", typeof (GoogleApiHelperActivity));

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
		/// Used when the Java object already exists; the transfer flag says whether this wrapper
		/// takes over the given reference.
		/// </summary>
		protected GoogleApiHelperActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GoogleApiHelperActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java instance is already bound, so creating another would
			// leave two Java objects behind one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is used rather than the declared type so a managed subclass is created
				// under its own Java class. The returned local reference is handed to this wrapper
				// before the no-argument Java constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}

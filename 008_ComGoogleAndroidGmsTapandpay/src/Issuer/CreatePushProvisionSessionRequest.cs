/*
 * Wraps the Java CreatePushProvisionSessionRequest and its nested Builder as .NET objects: each
 * holds a handle to a Java peer and sends every call over JNI, using the class and method names
 * registered on it. The request has no public constructor. A caller makes a Builder, whose
 * constructor creates the Java builder, then calls Build, which runs the Java build method and
 * wraps the object it returns. Each type keeps a static JniPeerMembers table that its
 * peer-identity overrides and its calls share.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='CreatePushProvisionSessionRequest']"
	/// <summary>
	/// The request that PushProvisionSessionFragment.NewInstance starts a push-provisioning session with.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest", DoNotGenerateAcw=true)]
	public sealed partial class CreatePushProvisionSessionRequest : global::Java.Lang.Object {

		/// <summary>
		/// Built once per type from the JNI class name; the calls below look up the Java class and
		/// their method IDs through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest", typeof (CreatePushProvisionSessionRequest));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this type's table, so its calls resolve against this
			// Java class; the attributes only hide the member from debuggers and editors.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The JNI handle of this exact Java class, read from the table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type the table was created for, paired with the Java class above.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as the one Build returns; transfer says
		/// whether the wrapper takes over the JNI reference it is given.
		/// </summary>
		internal CreatePushProvisionSessionRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='CreatePushProvisionSessionRequest.Builder']"
		/// <summary>
		/// Builds the request, as the binding's other requests are built; only its constructor and build are bound.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {

			/// <summary>
			/// The builder's own table; the $ in the JNI name marks the nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest$Builder", typeof (Builder));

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

			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='CreatePushProvisionSessionRequest.Builder']/constructor[@name='CreatePushProvisionSessionRequest.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means this wrapper already has its Java peer, so construction
				// stops rather than create a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Starts making the Java builder with the no-argument ()V constructor;
					// GetType() is always Builder here, since the class is sealed.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The wrapper adopts the new local reference, so it owns the Java object from
					// here on.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes creation with the same ()V signature, now that the handle is
					// attached.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='CreatePushProvisionSessionRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()Lcom/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.CreatePushProvisionSessionRequest Build ()
			{
				try {
					// Looks up build by name and JNI signature and calls it with no arguments on
					// this builder's Java object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest;", this, null);
					// Wraps the returned reference as a CreatePushProvisionSessionRequest and
					// takes ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.CreatePushProvisionSessionRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}
	}
}

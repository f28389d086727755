/*
 * Wraps a Java request object through JNI. Managed code can read the request's account and its int
 * source, and can write the request into a Parcel. A nested Builder creates new requests. Every
 * member finds its Java method or field through the shared static _members table, using a JNI
 * name-and-signature string, and each call runs on the Java object behind the wrapper's handle. A
 * typical flow is new Builder(), then SetAccount and SetSource chained on the builders they
 * return, then Build, which gives back a wrapper around the request built on the Java side. The
 * Builder(origin) constructor starts from an existing request instead of an empty builder.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Quickaccesswallet {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest']"
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest", DoNotGenerateAcw=true)]
	public sealed partial class GetQuickAccessWalletConfigRequest : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {
		/// <summary>
		/// Caches the Java class and its method and field IDs for this type, keyed by the JNI class
		/// name passed in. Every property and method below looks up its target here, so the class
		/// name string must match the Java class exactly or lookups fail at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest", typeof (GetQuickAccessWalletConfigRequest));

		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the Java static CREATOR field on each access and wraps it.
				// TransferLocalRef hands the local JNI reference over to the wrapper, so nothing
				// is left to release here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, declared with new so it hides the base type's member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the binding runtime this type's member table; it is hidden from debugger and
		/// editor listings because callers are not meant to use it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding level stands for; the runtime uses them when it dispatches calls to this level.
		/// </summary>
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
		/// Wraps a Java object that already exists, by handle; transfer says whether the wrapper
		/// takes over that reference. The runtime uses this when it turns a Java reference of this
		/// class into a managed object, as Builder.Build does.
		/// </summary>
		internal GetQuickAccessWalletConfigRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest']/method[@name='getAccount' and count(parameter)=0]"
		public unsafe global::Android.Accounts.Account Account {
			[global::Android.Runtime.Register ("getAccount", "()Landroid/accounts/Account;", "")]
			get {
				const string __id = "getAccount.()Landroid/accounts/Account;";
				try {
					// Calls getAccount with no arguments through virtual dispatch, so the method
					// of the Java object's actual class runs.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Wraps the returned local reference as an Account, which then owns its
					// release; a null Java result gives a null Account.
					return global::Java.Lang.Object.GetObject<global::Android.Accounts.Account> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest']/method[@name='getSource' and count(parameter)=0]"
		public unsafe int Source {
			[global::Android.Runtime.Register ("getSource", "()I", "")]
			get {
				const string __id = "getSource.()I";
				try {
					// The int comes back by value over JNI, so there is no reference to release
					// and the finally block is empty.
					int __rsval = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rsval;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				// Two JNI argument slots on the stack, in the order of the Java signature: the
				// Parcel handle first, then the flags cast to int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is passed as a zero handle rather than being rejected in managed
				// code.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the Parcel wrapper reachable until the Java call returns, so its handle
				// cannot be released in the middle of the call.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <summary>
		///  Provides fluent API to configure and create instances of <c><see cref="T:Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.GetQuickAccessWalletConfigRequest" /></c>.
		/// </summary>
		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest.Builder']"
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The Builder has its own member table, keyed by the nested Java class name with the $
			/// separator.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest$Builder", typeof (GetQuickAccessWalletConfigRequest.Builder));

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
			/// Wraps a Java builder that already exists, for example the builder a setter returns
			/// from Java.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest.Builder']/constructor[@name='GetQuickAccessWalletConfigRequest.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means the Java object exists, so the constructor
				// must not create a second one.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creation runs in two phases. StartCreateInstance allocates the Java object
					// for this wrapper's type with the no-argument signature.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
					// The new handle is bound to this wrapper before FinishCreateInstance runs the
					// Java constructor, so the wrapper and the Java object are linked from that
					// point on.
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest.Builder']/constructor[@name='GetQuickAccessWalletConfigRequest.Builder' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.tapandpay.quickaccesswallet.GetQuickAccessWalletConfigRequest']]"
			[global::Android.Runtime.Register (".ctor", "(Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest;)V", "")]
			public unsafe Builder (global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.GetQuickAccessWalletConfigRequest origin) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null origin is sent as a zero handle; what the Java constructor does with
					// it is up to the Java side.
					__args [0] = new JniArgumentValue ((origin == null) ? IntPtr.Zero : ((global::Java.Lang.Object) origin).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest;)V", ((object) this).GetType (), __args);
					SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest;)V", this, __args);
				} finally {
					// Keeps origin alive until both creation phases have used its handle.
					global::System.GC.KeepAlive (origin);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.GetQuickAccessWalletConfigRequest Build ()
			{
				const string __id = "build.()Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest;";
				try {
					// Calls build on the Java builder. The returned request is wrapped as a
					// managed object that owns the reference.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.GetQuickAccessWalletConfigRequest> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest.Builder']/method[@name='setAccount' and count(parameter)=1 and parameter[1][@type='android.accounts.Account']]"
			[global::Android.Runtime.Register ("setAccount", "(Landroid/accounts/Account;)Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.GetQuickAccessWalletConfigRequest.Builder SetAccount (global::Android.Accounts.Account account)
			{
				const string __id = "setAccount.(Landroid/accounts/Account;)Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null account is passed as a zero handle.
					__args [0] = new JniArgumentValue ((account == null) ? IntPtr.Zero : ((global::Java.Lang.Object) account).Handle);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// The Java setter returns a builder, which is wrapped here so that calls can
					// be chained. GetObject may return this same wrapper if Java hands back the
					// same object.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.GetQuickAccessWalletConfigRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Account wrapper alive until setAccount has run.
					global::System.GC.KeepAlive (account);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/class[@name='GetQuickAccessWalletConfigRequest.Builder']/method[@name='setSource' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setSource", "(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest$Builder;", "")]
			public unsafe global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.GetQuickAccessWalletConfigRequest.Builder SetSource (int source)
			{
				const string __id = "setSource.(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The source int is passed by value, so no JNI reference is created and there
					// is nothing to release or keep alive.
					__args [0] = new JniArgumentValue (source);
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
					// Wraps the returned builder so that Build or another setter can follow.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.GetQuickAccessWalletConfigRequest.Builder> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}

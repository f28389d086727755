/*
 * Binds a Java parcelable request type and its nested builder to .NET, so managed code can create
 * a builder, set an identifier, issuer name, network and token service provider, build the request
 * and write it to a parcel. Each public method packs its arguments into JNI values and invokes the
 * Java method by name and signature through the type's cached JniPeerMembers. Each static n_
 * method is the reverse path: Java calls it, and it forwards to the managed virtual method so
 * managed overrides run. The delegates for that reverse path are created on first request and
 * cached in static fields. Builder setters return a builder wrapper, so calls can be chained
 * before Build.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Issuer {
	/// <java-name>
	/// com/google/android/gms/tapandpay/issuer/IsTokenizedRequest
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/IsTokenizedRequest", DoNotGenerateAcw=true)]
	public class IsTokenizedRequest : global::Android.Gms.Common.Internal.SafeParcel.AbstractSafeParcelable {

		/// <java-name>
		/// CREATOR
		/// </java-name>
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator Creator {
			get {
				// The static CREATOR field is read again on every access and wrapped;
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// All method, field and class lookups for the outer type resolve against this Java class
		/// name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/IsTokenizedRequest", typeof (IsTokenizedRequest));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the shared members object.
		/// </summary>
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer decides whether the
		/// wrapper takes over the reference or leaves it with the caller.
		/// </summary>
		protected IsTokenizedRequest (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Null until the runtime first asks for the writeToParcel handler; after that it holds the
		/// one delegate reused for every call.
		/// </summary>
		static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on WriteToParcel, so the runtime calls it when binding
		/// the Java method to managed code.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I is null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_p1)
		{
			// DoNotTransfer is used for both handles because they belong to the JNI caller, and
			// the wrapper must not release them.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer)!;
			// The int flags are cast directly, so bits without a named enum member pass through
			// unchanged.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			__this.WriteToParcel (dest, p1);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public override unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null dest is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the dest wrapper alive until the Java call returns, so its handle is not
				// released while still in use.
				global::System.GC.KeepAlive (dest);
			}
		}

		/// <java-name>
		/// com/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder
		/// </java-name>
		[global::Android.Runtime.Register ("com/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {
			internal static new IntPtr class_ref {
				// Inside Builder, _members refers to the Builder's own field declared at the end
				// of the class, not the outer one.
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
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java builder; no Java constructor runs on this path.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.android.gms.tapandpay.issuer']/class[@name='IsTokenizedRequest.Builder']/constructor[@name='IsTokenizedRequest.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java peer already exists, for example when the
				// runtime creates this wrapper for an existing object, so creating another must be
				// skipped.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Creates the Java object for the runtime type from GetType(), so a managed
					// subclass gets its own Java class rather than the bound one.
					var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// The handle must be set before FinishCreateInstance, which runs the Java ()V
					// constructor on the object identified by this.
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			/// <summary>
			/// Cached once, like every other cb_ field; it stays null until the runtime asks for
			/// the build handler.
			/// </summary>
			static Delegate? cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build is null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed result is turned into a new local reference for Java; a null result
				// becomes a zero handle.
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			[Register ("build", "()Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;", "GetBuildHandler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest? Build ()
			{
				// The key combines the Java method name with its JNI signature, which is how the
				// members object finds the method.
				const string __id = "build.()Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference; a zero handle yields null.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for setIdentifier, created on first use by the handler below.
			/// </summary>
			static Delegate? cb_setIdentifier_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetIdentifier_Ljava_lang_String_Handler ()
			{
				if (cb_setIdentifier_Ljava_lang_String_ is null)
					cb_setIdentifier_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIdentifier_Ljava_lang_String_);
				return cb_setIdentifier_Ljava_lang_String_;
			}

			static IntPtr n_SetIdentifier_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_identifier)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Copies the Java string into a managed string without releasing the caller's
				// reference.
				var identifier = JNIEnv.GetString (native_identifier, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIdentifier (identifier));
				return __ret;
			}
#pragma warning restore 0169

			[Register ("setIdentifier", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;", "GetSetIdentifier_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder? SetIdentifier (string? identifier)
			{
				// Creates a Java string as a local reference; it must be deleted after the call,
				// which the finally block does.
				IntPtr native_identifier = JNIEnv.NewString (identifier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_identifier);
					// Java returns a builder, normally for chaining, which is wrapped as the
					// managed result.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setIdentifier.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs whether or not the Java call throws, so the string's local reference is
					// always freed.
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}

			static Delegate? cb_setIssuerName_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetIssuerName_Ljava_lang_String_Handler ()
			{
				if (cb_setIssuerName_Ljava_lang_String_ is null)
					cb_setIssuerName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetIssuerName_Ljava_lang_String_);
				return cb_setIssuerName_Ljava_lang_String_;
			}

			/// <summary>
			/// Same path as the identifier callback: wrap this and the string without taking
			/// ownership, then call the virtual setter.
			/// </summary>
			static IntPtr n_SetIssuerName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_issuerName)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var issuerName = JNIEnv.GetString (native_issuerName, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetIssuerName (issuerName));
				return __ret;
			}
#pragma warning restore 0169

			[Register ("setIssuerName", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;", "GetSetIssuerName_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder? SetIssuerName (string? issuerName)
			{
				// Same string handling as SetIdentifier: one local reference, freed in the finally
				// block.
				IntPtr native_issuerName = JNIEnv.NewString (issuerName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_issuerName);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setIssuerName.(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the local reference for the issuer name even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_issuerName);
				}
			}

			static Delegate? cb_setNetwork_I;
#pragma warning disable 0169
			static Delegate GetSetNetwork_IHandler ()
			{
				if (cb_setNetwork_I is null)
					cb_setNetwork_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetNetwork_I);
				return cb_setNetwork_I;
			}

			/// <summary>
			/// The int argument arrives as a plain value, so no reference needs converting or
			/// releasing.
			/// </summary>
			static IntPtr n_SetNetwork_I (IntPtr jnienv, IntPtr native__this, int network)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetNetwork (network));
				return __ret;
			}
#pragma warning restore 0169

			[Register ("setNetwork", "(I)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;", "GetSetNetwork_IHandler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder? SetNetwork (int network)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (network);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setNetwork.(I)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;", this, __args);
					// Wraps the builder Java returns and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			static Delegate? cb_setTokenServiceProvider_I;
#pragma warning disable 0169
			static Delegate GetSetTokenServiceProvider_IHandler ()
			{
				if (cb_setTokenServiceProvider_I is null)
					cb_setTokenServiceProvider_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetTokenServiceProvider_I);
				return cb_setTokenServiceProvider_I;
			}

			/// <summary>
			/// Forwards the Java call to the managed virtual SetTokenServiceProvider so a managed
			/// override runs.
			/// </summary>
			static IntPtr n_SetTokenServiceProvider_I (IntPtr jnienv, IntPtr native__this, int tokenServiceProvider)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetTokenServiceProvider (tokenServiceProvider));
				return __ret;
			}
#pragma warning restore 0169

			[Register ("setTokenServiceProvider", "(I)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;", "GetSetTokenServiceProvider_IHandler")]
			public virtual unsafe global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder? SetTokenServiceProvider (int tokenServiceProvider)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (tokenServiceProvider);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTokenServiceProvider.(I)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;", this, __args);
					// Wraps the builder Java returns and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Android.Gms.Tapandpay.Issuer.IsTokenizedRequest.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Declared inside Builder, so it hides the outer _members there; every Builder lookup
			/// resolves against the nested $Builder class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder", typeof (Builder));
		}

	}
}

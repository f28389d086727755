/*
 * Wraps the Java builder that configures and creates the SDK object. A caller constructs it with
 * an Android Context, then chains setters. Each setter passes its argument over JNI and wraps the
 * builder that the Java method returns. Build then returns the SDK through the IPaysSdk interface.
 * Every call resolves its Java method from a name-plus-signature string, so these strings must
 * match the Java class exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android {

	/// <java-name>
	/// com/eldevex/sdk/pays/PaysSdk$Builder
	/// </java-name>
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/PaysSdk$Builder", DoNotGenerateAcw=true)]
	public sealed class PaysSdkBuilder : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances; the Java name contains $ because Builder is a nested Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/PaysSdk$Builder", typeof (PaysSdkBuilder));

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
		/// Wraps an existing Java builder reference without constructing a new Java object.
		/// </summary>
		internal PaysSdkBuilder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PaysSdkBuilder (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java builder is already bound, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference instead of failing here, so
				// any check on it happens in the Java constructor.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context wrapper, and with it its Java reference, alive until
				// the Java constructor has returned.
				global::System.GC.KeepAlive (context);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/class[@name='PaysSdk.Builder']/method[@name='applicationKey' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("applicationKey", "(Ljava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", "")]
		public unsafe global::Privara.Android.PaysSdkBuilder ApplicationKey (string keyId, string keySecret)
		{
			// Both strings become JNI local references that must be freed. The finally block
			// deletes them even when the Java call throws.
			IntPtr native_keyId = global::Android.Runtime.JNIEnv.NewString (keyId);
			IntPtr native_keySecret = global::Android.Runtime.JNIEnv.NewString (keySecret);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_keyId);
				__args [1] = new JniArgumentValue (native_keySecret);
				// The Java method returns a builder reference. TransferLocalRef lets the wrapper
				// take ownership of that local reference so it is not leaked, and the returned
				// managed object allows calls to be chained.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("applicationKey.(Ljava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Privara.Android.PaysSdkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keyId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_keySecret);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/class[@name='PaysSdk.Builder']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.Register ("build", "()Lcom/eldevex/sdk/pays/PaysSdk;", "")]
		public unsafe global::Privara.Android.IPaysSdk Build ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("build.()Lcom/eldevex/sdk/pays/PaysSdk;", this, null);
				// The Java method declares its own SDK class as the return type, but the object is
				// exposed here only through the IPaysSdk interface.
				return global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/class[@name='PaysSdk.Builder']/method[@name='debug' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("debug", "(Z)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", "")]
		public unsafe global::Privara.Android.PaysSdkBuilder Debug (bool debug)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is sent as a JNI boolean, matching the Z in the signature.
				__args [0] = new JniArgumentValue (debug);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("debug.(Z)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Privara.Android.PaysSdkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/class[@name='PaysSdk.Builder']/method[@name='environment' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("environment", "(I)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", "")]
		public unsafe global::Privara.Android.PaysSdkBuilder Environment (int environment)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is passed through unchanged with no range check here, so the Java side
				// decides which values it accepts.
				__args [0] = new JniArgumentValue (environment);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("environment.(I)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Privara.Android.PaysSdkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/class[@name='PaysSdk.Builder']/method[@name='samsungServiceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("samsungServiceId", "(Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", "")]
		public unsafe global::Privara.Android.PaysSdkBuilder SamsungServiceId (string samsungServiceId)
		{
			// Follows the same pattern as ApplicationKey: a local string reference is created
			// before the call and deleted in finally.
			IntPtr native_samsungServiceId = global::Android.Runtime.JNIEnv.NewString (samsungServiceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_samsungServiceId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("samsungServiceId.(Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Privara.Android.PaysSdkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samsungServiceId);
			}
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/class[@name='PaysSdk.Builder']/method[@name='subscriptionKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("subscriptionKey", "(Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", "")]
		public unsafe global::Privara.Android.PaysSdkBuilder SubscriptionKey (string key)
		{
			// The key string is converted to a JNI string reference that the finally block
			// releases once the call returns or throws.
			IntPtr native_key = global::Android.Runtime.JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("subscriptionKey.(Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Privara.Android.PaysSdkBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_key);
			}
		}
	}
}

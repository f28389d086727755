/*
 * Wraps a Java model object that holds a single device ID string, so .NET code can create one and
 * read the value back. A static peer-member table ties the managed type to its Java class. The
 * constructor uses it to allocate and initialize the Java instance, and the DeviceId getter uses
 * it to call the Java getter. A cached callback lets Java calls to getDeviceId reach a managed
 * override of DeviceId.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;


namespace Privara.Android.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DeviceIdRequestModel']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/model/DeviceIdRequestModel", DoNotGenerateAcw=true)]
	public class DeviceIdRequestModel : global::Java.Lang.Object {


		/// <summary>
		/// Shared by every instance; the constructor and the getter look up their Java methods
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/model/DeviceIdRequestModel", typeof (DeviceIdRequestModel));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime uses this to wrap a Java instance that already exists; the ownership value
		/// says whether the passed reference is taken over.
		/// </summary>
		protected DeviceIdRequestModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getDeviceId;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and reuses it after that; the Register attribute on
		/// DeviceId names this method, so Java calls to getDeviceId can be routed into
		/// n_GetDeviceId.
		/// </summary>
		static Delegate GetGetDeviceIdHandler ()
		{
			if (cb_getDeviceId == null)
				cb_getDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceId);
			return cb_getDeviceId;
		}

		static IntPtr n_GetDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference to the Java object untouched, because
			// JNI still owns it.
			global::Privara.Android.Model.DeviceIdRequestModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DeviceIdRequestModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so Java sees a subclass override's value, and returns a
			// new Java string reference to the caller.
			return JNIEnv.NewString (__this.DeviceId);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DeviceIdRequestModel']/constructor[@name='DeviceIdRequestModel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DeviceIdRequestModel (string? deviceId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object is bound to this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_deviceId = JNIEnv.NewString (deviceId);
			// The local string reference is freed in finally, whether construction succeeds or
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceId);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				// The handle is set before the Java constructor runs, so calls that constructor
				// makes back into overridden members find this object; TransferLocalRef hands the
				// new local reference over to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		public virtual unsafe string? DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DeviceIdRequestModel']/method[@name='getDeviceId' and count(parameter)=0]"
			[Register ("getDeviceId", "()Ljava/lang/String;", "GetGetDeviceIdHandler")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets the conversion release the returned local reference
					// once its text has been copied into a .NET string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}

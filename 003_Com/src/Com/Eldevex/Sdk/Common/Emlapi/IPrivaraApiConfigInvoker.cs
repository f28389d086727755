/*
 * Lets managed code call a Java object that implements
 * com/eldevex/sdk/common/emlapi/PrivaraApiConfig through IPrivaraApiConfig, and gives Java a way
 * back into managed implementations of that interface. The constructor checks the handle's class
 * with Validate and then keeps a global reference to the object's runtime class in class_ref. Each
 * outbound accessor uses class_ref to look up its JNI method ID on first use, caches it, and calls
 * Call*Method on Handle. The static n_* methods handle the reverse direction: each Get*Handler
 * named in the interface's Register attributes builds its delegate once, and that delegate finds
 * the managed peer and reads the matching member. Dispose releases class_ref before the base
 * disposes the peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk.Common.Emlapi
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.emlapi']/interface[@name='PrivaraApiConfig']"
    [Register("com/eldevex/sdk/common/emlapi/PrivaraApiConfig", DoNotGenerateAcw = true)]
    internal class IPrivaraApiConfigInvoker : global::Java.Lang.Object, global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig
    {
        /// <summary>
        /// Wraps a Java object implementing PrivaraApiConfig so managed code can call it through
        /// the interface. _members describes the Java interface class, and java_class_ref comes
        /// from it.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/eldevex/sdk/common/emlapi/PrivaraApiConfig", typeof(IPrivaraApiConfigInvoker));

        /// <summary>
        /// This is the interface class taken from _members, and only Validate uses it, for the
        /// instanceof check. class_ref is different: it holds the concrete class of the wrapped
        /// object.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared static _members, so the base Java.Lang.Object resolves its member
        /// lookups against the PrivaraApiConfig interface.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Returns the per-instance class_ref, which is zero once Dispose has run.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        /// <summary>
        /// ManagedPeerType of _members, which is IPrivaraApiConfigInvoker as passed to the
        /// XAPeerMembers constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's class. This instance owns it and releases it in
        /// Dispose. Every id_* method ID is looked up against it.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// The `new` modifier hides the base static GetObject. It returns an existing or new peer
        /// typed as the interface, and transfer states who owns the incoming handle.
        /// </summary>
        public static new global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig>(handle, transfer);
        }

        /// <summary>
        /// This runs inside the base(...) argument, so a handle whose object does not implement
        /// PrivaraApiConfig throws InvalidCastException before any peer is built. The message names
        /// the actual Java class.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle))}' to type '{@"com.eldevex.sdk.common.emlapi.PrivaraApiConfig"}'.");
            return handle;
        }

        /// <summary>
        /// Zeroing class_ref after the delete means a second Dispose does not delete the same
        /// global reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference, which stays valid only in the current JNI
        /// frame. Promoting it to a global reference lets later calls use it, and deleting the
        /// local one frees its slot in the local-reference table.
        /// </summary>
        public IPrivaraApiConfigInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        /// <summary>
        /// A static cache shared by all instances; it stays null until the runtime first asks for
        /// the handler.
        /// </summary>
        static Delegate cb_getApiVersion;
#pragma warning disable 0169
        /// <summary>
        /// Wraps n_GetApiVersion with the _JniMarshal_PP_I shape, which takes no Java arguments and
        /// returns an int, and reuses that delegate on later requests.
        /// </summary>
        static Delegate GetGetApiVersionHandler()
        {
            if (cb_getApiVersion == null)
                cb_getApiVersion = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I)n_GetApiVersion);
            return cb_getApiVersion;
        }

        /// <summary>
        /// Called from Java. DoNotTransfer leaves the incoming reference with the JNI caller, and
        /// the ! asserts that a peer is found.
        /// </summary>
        static int n_GetApiVersion(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ApiVersion;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance method ID cache; IntPtr.Zero means the lookup has not yet run.
        /// </summary>
        IntPtr id_getApiVersion;
        /// <summary>
        /// Looks up getApiVersion with signature "()I" once, then calls it on the Java object with
        /// CallIntMethod.
        /// </summary>
        public unsafe int ApiVersion
        {
            get
            {
                if (id_getApiVersion == IntPtr.Zero)
                    id_getApiVersion = JNIEnv.GetMethodID(class_ref, "getApiVersion", "()I");
                return JNIEnv.CallIntMethod(((global::Java.Lang.Object)this).Handle, id_getApiVersion);
            }
        }

        static Delegate cb_getConnectTimeoutMillis;
#pragma warning disable 0169
        /// <summary>
        /// Uses the _JniMarshal_PP_J shape because getConnectTimeoutMillis returns a Java long
        /// ("J"), which maps to a C# long.
        /// </summary>
        static Delegate GetGetConnectTimeoutMillisHandler()
        {
            if (cb_getConnectTimeoutMillis == null)
                cb_getConnectTimeoutMillis = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetConnectTimeoutMillis);
            return cb_getConnectTimeoutMillis;
        }

        static long n_GetConnectTimeoutMillis(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ConnectTimeoutMillis;
        }
#pragma warning restore 0169

        IntPtr id_getConnectTimeoutMillis;
        /// <summary>
        /// Looks up "()J" on first use and reads the value with CallLongMethod.
        /// </summary>
        public unsafe long ConnectTimeoutMillis
        {
            get
            {
                if (id_getConnectTimeoutMillis == IntPtr.Zero)
                    id_getConnectTimeoutMillis = JNIEnv.GetMethodID(class_ref, "getConnectTimeoutMillis", "()J");
                return JNIEnv.CallLongMethod(((global::Java.Lang.Object)this).Handle, id_getConnectTimeoutMillis);
            }
        }

        static Delegate cb_getDateFormat;
#pragma warning disable 0169
        static Delegate GetGetDateFormatHandler()
        {
            if (cb_getDateFormat == null)
                cb_getDateFormat = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetDateFormat);
            return cb_getDateFormat;
        }

        /// <summary>
        /// JNIEnv.NewString turns the managed string into a new Java string reference, which is
        /// returned to the Java caller.
        /// </summary>
        static IntPtr n_GetDateFormat(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.DateFormat);
        }
#pragma warning restore 0169

        IntPtr id_getDateFormat;
        public unsafe string DateFormat
        {
            get
            {
                if (id_getDateFormat == IntPtr.Zero)
                    id_getDateFormat = JNIEnv.GetMethodID(class_ref, "getDateFormat", "()Ljava/lang/String;");
                // TransferLocalRef lets GetString take over the returned local reference and
                // release it, so repeated reads do not pile up local references.
                return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getDateFormat), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getReadTimeoutMillis;
#pragma warning disable 0169
        static Delegate GetGetReadTimeoutMillisHandler()
        {
            if (cb_getReadTimeoutMillis == null)
                cb_getReadTimeoutMillis = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_J)n_GetReadTimeoutMillis);
            return cb_getReadTimeoutMillis;
        }

        static long n_GetReadTimeoutMillis(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ReadTimeoutMillis;
        }
#pragma warning restore 0169

        IntPtr id_getReadTimeoutMillis;
        /// <summary>
        /// Uses the same pattern as ConnectTimeoutMillis: a cached "()J" method ID and
        /// CallLongMethod.
        /// </summary>
        public unsafe long ReadTimeoutMillis
        {
            get
            {
                if (id_getReadTimeoutMillis == IntPtr.Zero)
                    id_getReadTimeoutMillis = JNIEnv.GetMethodID(class_ref, "getReadTimeoutMillis", "()J");
                return JNIEnv.CallLongMethod(((global::Java.Lang.Object)this).Handle, id_getReadTimeoutMillis);
            }
        }

        static Delegate cb_getBaseUrl_I;
#pragma warning disable 0169
        static Delegate GetGetBaseUrl_IHandler()
        {
            if (cb_getBaseUrl_I == null)
                cb_getBaseUrl_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L)n_GetBaseUrl_I);
            return cb_getBaseUrl_I;
        }

        /// <summary>
        /// The Java int arrives as a plain int and is passed straight to GetBaseUrl. The result is
        /// converted back with NewString.
        /// </summary>
        static IntPtr n_GetBaseUrl_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiConfig>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString(__this.GetBaseUrl(p0));
        }
#pragma warning restore 0169

        IntPtr id_getBaseUrl_I;
        public unsafe string GetBaseUrl(int p0)
        {
            if (id_getBaseUrl_I == IntPtr.Zero)
                id_getBaseUrl_I = JNIEnv.GetMethodID(class_ref, "getBaseUrl", "(I)Ljava/lang/String;");
            // A one-slot stack buffer holds the argument for this call only. For example,
            // GetBaseUrl(2) stores JValue(2) and invokes "(I)Ljava/lang/String;" with it.
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_getBaseUrl_I, __args), JniHandleOwnership.TransferLocalRef);
        }

    }
}

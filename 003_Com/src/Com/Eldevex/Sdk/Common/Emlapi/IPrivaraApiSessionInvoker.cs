/*
 * Lets managed code drive a Java PrivaraApiSession and lets Java call a managed implementation of
 * it. Outbound, IsLoggedIn, Clear and SetSession each look up their method ID against class_ref on
 * first use and call it on Handle. Inbound, the handler methods named in IPrivaraApiSession's
 * Register attributes build a delegate once per process, and that delegate finds the managed peer
 * and forwards the call. The constructor sets up class_ref, so every outbound call depends on it
 * until Dispose zeroes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk.Common.Emlapi
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.emlapi']/interface[@name='PrivaraApiSession']"
    [Register("com/eldevex/sdk/common/emlapi/PrivaraApiSession", DoNotGenerateAcw = true)]
    internal class IPrivaraApiSessionInvoker : global::Java.Lang.Object, global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSession
    {
        /// <summary>
        /// Wraps a Java PrivaraApiSession. The same pattern applies: Validate, a global class
        /// reference, and per-instance method IDs cached on first use.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/eldevex/sdk/common/emlapi/PrivaraApiSession", typeof(IPrivaraApiSessionInvoker));

        /// <summary>
        /// Interface class handle, used only in Validate's instanceof test.
        /// </summary>
        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Global reference to the wrapped object's class, owned by this instance and released in
        /// Dispose.
        /// </summary>
        private IntPtr class_ref;

        public static new global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSession GetObject(global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSession>(handle, transfer);
        }

        /// <summary>
        /// Refuses, with InvalidCastException, any handle whose object does not implement
        /// PrivaraApiSession, before the base constructor takes it.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{(global::Android.Runtime.JNIEnv.GetClassNameFromInstance(handle))}' to type '{@"com.eldevex.sdk.common.emlapi.PrivaraApiSession"}'.");
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference once and zeroes it before the base disposes the peer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef(this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turns the local class reference into a global one so the cached method IDs have a class
        /// that stays valid, then releases the local one.
        /// </summary>
        public IPrivaraApiSessionInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass(Handle);
            this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef(local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_isLoggedIn;
#pragma warning disable 0169
        /// <summary>
        /// Uses the _JniMarshal_PP_Z shape, which takes no Java arguments and returns a Java
        /// boolean.
        /// </summary>
        static Delegate GetIsLoggedInHandler()
        {
            if (cb_isLoggedIn == null)
                cb_isLoggedIn = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z)n_IsLoggedIn);
            return cb_isLoggedIn;
        }

        /// <summary>
        /// DoNotTransfer is used because the Java caller still owns native__this.
        /// </summary>
        static bool n_IsLoggedIn(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSession __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsLoggedIn;
        }
#pragma warning restore 0169

        IntPtr id_isLoggedIn;
        /// <summary>
        /// Calls isLoggedIn, signature "()Z", through CallBooleanMethod, looking up the method ID
        /// only on the first read.
        /// </summary>
        public unsafe bool IsLoggedIn
        {
            get
            {
                if (id_isLoggedIn == IntPtr.Zero)
                    id_isLoggedIn = JNIEnv.GetMethodID(class_ref, "isLoggedIn", "()Z");
                return JNIEnv.CallBooleanMethod(((global::Java.Lang.Object)this).Handle, id_isLoggedIn);
            }
        }

        static Delegate cb_clear;
#pragma warning disable 0169
        /// <summary>
        /// Uses the _JniMarshal_PP_V shape because clear takes no arguments and returns void.
        /// </summary>
        static Delegate GetClearHandler()
        {
            if (cb_clear == null)
                cb_clear = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Clear);
            return cb_clear;
        }

        static void n_Clear(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSession __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Clear();
        }
#pragma warning restore 0169

        IntPtr id_clear;
        /// <summary>
        /// Invokes clear "()V" with no argument buffer.
        /// </summary>
        public unsafe void Clear()
        {
            if (id_clear == IntPtr.Zero)
                id_clear = JNIEnv.GetMethodID(class_ref, "clear", "()V");

            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_clear);
        }

        static Delegate cb_setSession_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetSession_Ljava_lang_String_Handler()
        {
            if (cb_setSession_Ljava_lang_String_ == null)
                cb_setSession_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetSession_Ljava_lang_String_);
            return cb_setSession_Ljava_lang_String_;
        }

        /// <summary>
        /// The string reference belongs to the Java caller, so GetString reads it with
        /// DoNotTransfer and does not delete it.
        /// </summary>
        static void n_SetSession_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSession __this = global::Java.Lang.Object.GetObject<global::Com.Eldevex.Sdk.Common.Emlapi.IPrivaraApiSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.SetSession(p0);
        }
#pragma warning restore 0169

        IntPtr id_setSession_Ljava_lang_String_;
        /// <summary>
        /// NewString creates a local Java string for the argument and passes it in a one-slot
        /// JValue buffer to setSession "(Ljava/lang/String;)V".
        /// </summary>
        public unsafe void SetSession(string p0)
        {
            if (id_setSession_Ljava_lang_String_ == IntPtr.Zero)
                id_setSession_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setSession", "(Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString(p0);
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(native_p0);
            JNIEnv.CallVoidMethod(((global::Java.Lang.Object)this).Handle, id_setSession_Ljava_lang_String_, __args);
            // The local reference is needed only for the call. Deleting it frees the slot, and any
            // Java code that kept the string holds its own reference.
            JNIEnv.DeleteLocalRef(native_p0);
        }

    }
}

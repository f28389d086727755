/*
 * Wraps a Java object that implements the FreeTextEntity interface so managed code can read it
 * through IFreeTextEntity. The constructor checks the handle's class, then keeps a global
 * reference to the object's actual Java class. Each property getter looks up its Java method ID on
 * that class once, caches it per instance, and calls it through JNI. Each property also has a
 * static n_ callback that goes the other way, turning a Java receiver back into the managed object
 * and returning its value to Java, and a Get...Handler method that builds and caches the delegate
 * for that callback. Dispose releases the class reference.
 */
using System;
using Android.Runtime;
using Com.Eldevex.Sdk.Pays.Entity;
using Java.Interop;

namespace Privara.Android.Entity {

    [global::Android.Runtime.Register("com/eldevex/sdk/pays/entity/FreeTextEntity", DoNotGenerateAcw=true)]
    internal class IFreeTextEntityInvoker : Java.Lang.Object, IFreeTextEntity {

        /// <summary>
        /// Global reference to the wrapped object's own Java class, set in the constructor and
        /// freed in Dispose; method IDs are resolved against it, not against the interface.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Class reference for the FreeTextEntity interface itself, used by Validate for the
        /// instance check.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Reports the runtime class captured in the constructor rather than the interface
            // class.
            get { return class_ref; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed wrapper for a Java handle through Java.Lang.Object.GetObject;
        /// transfer says whether ownership of the handle passes to the wrapper.
        /// </summary>
        public static IFreeTextEntity GetObject (IntPtr handle, JniHandleOwnership transfer) {
            return Java.Lang.Object.GetObject<IFreeTextEntity> (handle, transfer);
        }

        /// <summary>
        /// Runs before the base constructor, so a handle whose object does not implement
        /// FreeTextEntity throws InvalidCastException, naming the actual Java class, before any
        /// wrapper is built.
        /// </summary>
        static IntPtr Validate (IntPtr handle) {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.eldevex.sdk.pays.entity.FreeTextEntity'.");
            return handle;
        }

        protected override void Dispose (bool disposing) {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // The field is zeroed after deletion, so a second Dispose call skips DeleteGlobalRef
            // instead of freeing the same reference twice.
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IFreeTextEntityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
            // GetObjectClass returns a local reference that is only valid for the current JNI call
            // frame, so it is promoted to a global reference and the local one is deleted straight
            // away.
            IntPtr localClass = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (localClass);
            JNIEnv.DeleteLocalRef (localClass);
        }

        /// <summary>
        /// The callback delegate is static and shared by all instances, while the method ID is per
        /// instance and starts at IntPtr.Zero.
        /// </summary>
        static Delegate cb_getDec1;
        IntPtr id_getDec1;

        /// <summary>
        /// Creates the delegate on the first call and returns the same cached one afterwards;
        /// _JniMarshal_PP_D matches a native method taking the JNI environment and receiver and
        /// returning a double.
        /// </summary>
        static Delegate GetGetDec1Handler () {
            if (cb_getDec1 == null)
                cb_getDec1 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetDec1));
            return cb_getDec1;
        }

        static double n_GetDec1 (IntPtr jnienv, IntPtr native__this) {
            // DoNotTransfer because the receiver reference belongs to the JNI caller, not to this
            // callback.
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return entity.Dec1;
        }

        public double Dec1 {
            get {
                // The first access resolves "getDec1" with descriptor "()D", meaning no arguments
                // and a double result; later accesses reuse the cached ID.
                if (id_getDec1 == IntPtr.Zero)
                id_getDec1 = JNIEnv.GetMethodID (class_ref, "getDec1", "()D");
                return JNIEnv.CallDoubleMethod (Handle, id_getDec1);
            }
        }

        static Delegate cb_getDec2;
        IntPtr id_getDec2;

        static Delegate GetGetDec2Handler () {
            if (cb_getDec2 == null)
                cb_getDec2 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_D (n_GetDec2));
            return cb_getDec2;
        }

        static double n_GetDec2 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return entity.Dec2;
        }

        public double Dec2 {
            get {
                if (id_getDec2 == IntPtr.Zero)
                id_getDec2 = JNIEnv.GetMethodID (class_ref, "getDec2", "()D");
                return JNIEnv.CallDoubleMethod (Handle, id_getDec2);
            }
        }

        static Delegate cb_getInt1;
        IntPtr id_getInt1;

        /// <summary>
        /// Same pattern as the Dec handlers, but _JniMarshal_PP_I returns an int.
        /// </summary>
        static Delegate GetGetInt1Handler () {
            if (cb_getInt1 == null)
                cb_getInt1 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetInt1));
            return cb_getInt1;
        }

        static int n_GetInt1 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return entity.Int1;
        }

        public int Int1 {
            get {
                // Descriptor "()I" selects a getInt1 method with no arguments that returns a Java
                // int, read with CallIntMethod.
                if (id_getInt1 == IntPtr.Zero)
                id_getInt1 = JNIEnv.GetMethodID (class_ref, "getInt1", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getInt1);
            }
        }

        static Delegate cb_getInt2;
        IntPtr id_getInt2;

        static Delegate GetGetInt2Handler () {
            if (cb_getInt2 == null)
                cb_getInt2 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetInt2));
            return cb_getInt2;
        }

        static int n_GetInt2 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return entity.Int2;
        }

        public int Int2 {
            get {
                // A Java class whose methods lack these exact names and descriptors fails here at
                // GetMethodID, on first access, not at construction.
                if (id_getInt2 == IntPtr.Zero)
                id_getInt2 = JNIEnv.GetMethodID (class_ref, "getInt2", "()I");
                return JNIEnv.CallIntMethod (Handle, id_getInt2);
            }
        }

        static Delegate cb_getText1;
        IntPtr id_getText1;

        /// <summary>
        /// _JniMarshal_PP_L marks a callback that returns an object reference rather than a
        /// primitive.
        /// </summary>
        static Delegate GetGetText1Handler () {
            if (cb_getText1 == null)
                cb_getText1 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText1));
            return cb_getText1;
        }

        static IntPtr n_GetText1 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Converts the managed string to a new Java string reference to hand back to the JNI
            // caller.
            return JNIEnv.NewString (entity.Text1);
        }

        public string Text1 {
            get {
                if (id_getText1 == IntPtr.Zero)
                id_getText1 = JNIEnv.GetMethodID (class_ref, "getText1", "()Ljava/lang/String;");
                // CallObjectMethod returns a local reference to a Java String; GetString copies it
                // into a managed string and, with TransferLocalRef, releases that local reference.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText1), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getText2;
        IntPtr id_getText2;

        static Delegate GetGetText2Handler () {
            if (cb_getText2 == null)
                cb_getText2 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText2));
            return cb_getText2;
        }

        static IntPtr n_GetText2 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (entity.Text2);
        }

        /// <summary>
        /// Text2 through Text8 repeat this lookup-and-call sequence, each with its own cached ID
        /// and its own getter name.
        /// </summary>
        public string Text2 {
            get {
                if (id_getText2 == IntPtr.Zero)
                id_getText2 = JNIEnv.GetMethodID (class_ref, "getText2", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText2), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getText3;
        IntPtr id_getText3;

        static Delegate GetGetText3Handler () {
            if (cb_getText3 == null)
                cb_getText3 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText3));
            return cb_getText3;
        }

        static IntPtr n_GetText3 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each n_GetText callback looks up the managed object again on every call; nothing
            // about the receiver is cached between calls.
            return JNIEnv.NewString (entity.Text3);
        }

        public string Text3 {
            get {
                if (id_getText3 == IntPtr.Zero)
                id_getText3 = JNIEnv.GetMethodID (class_ref, "getText3", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText3), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getText4;
        IntPtr id_getText4;

        static Delegate GetGetText4Handler () {
            if (cb_getText4 == null)
                cb_getText4 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText4));
            return cb_getText4;
        }

        static IntPtr n_GetText4 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (entity.Text4);
        }

        public string Text4 {
            get {
                if (id_getText4 == IntPtr.Zero)
                id_getText4 = JNIEnv.GetMethodID (class_ref, "getText4", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText4), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getText5;
        IntPtr id_getText5;

        static Delegate GetGetText5Handler () {
            if (cb_getText5 == null)
                cb_getText5 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText5));
            return cb_getText5;
        }

        static IntPtr n_GetText5 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The returned Java string is a fresh reference created on each call, not a cached
            // one.
            return JNIEnv.NewString (entity.Text5);
        }

        public string Text5 {
            get {
                if (id_getText5 == IntPtr.Zero)
                id_getText5 = JNIEnv.GetMethodID (class_ref, "getText5", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText5), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getText6;
        IntPtr id_getText6;

        static Delegate GetGetText6Handler () {
            if (cb_getText6 == null)
                cb_getText6 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText6));
            return cb_getText6;
        }

        static IntPtr n_GetText6 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (entity.Text6);
        }

        public string Text6 {
            get {
                if (id_getText6 == IntPtr.Zero)
                id_getText6 = JNIEnv.GetMethodID (class_ref, "getText6", "()Ljava/lang/String;");
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText6), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getText7;
        IntPtr id_getText7;

        static Delegate GetGetText7Handler () {
            if (cb_getText7 == null)
                cb_getText7 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText7));
            return cb_getText7;
        }

        static IntPtr n_GetText7 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (entity.Text7);
        }

        public string Text7 {
            get {
                if (id_getText7 == IntPtr.Zero)
                id_getText7 = JNIEnv.GetMethodID (class_ref, "getText7", "()Ljava/lang/String;");
                // An instance that never reads Text7 never resolves getText7, so its ID field
                // stays IntPtr.Zero.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText7), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_getText8;
        IntPtr id_getText8;

        static Delegate GetGetText8Handler () {
            if (cb_getText8 == null)
                cb_getText8 = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetText8));
            return cb_getText8;
        }

        static IntPtr n_GetText8 (IntPtr jnienv, IntPtr native__this) {
            IFreeTextEntity entity = Java.Lang.Object.GetObject<IFreeTextEntity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (entity.Text8);
        }

        public string Text8 {
            get {
                if (id_getText8 == IntPtr.Zero)
                id_getText8 = JNIEnv.GetMethodID (class_ref, "getText8", "()Ljava/lang/String;");
                // Each call runs a fresh JNI call, so a value changed on the Java side shows up on
                // the next read.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getText8), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Table for the interface's Java class name, paired with the invoker type; java_class_ref
        /// and ThresholdType read from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/entity/FreeTextEntity", typeof (IFreeTextEntityInvoker));
    }
}

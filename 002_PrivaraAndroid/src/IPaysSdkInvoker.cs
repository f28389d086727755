/*
 * Adapts an object that lives in Java to the managed IPaysSdk interface, in both directions.
 * Managed callers use the public members. Each one looks up its JNI method ID against the
 * instance's runtime class on first use, packs the arguments into a stack-allocated JValue buffer,
 * and calls the Java method. It then hands back the result as an int, a bool, a string, nothing,
 * or a wrapped RxJava Completable, Single or Observable. For calls coming from Java, each static
 * n_ method turns the borrowed receiver and arguments into managed objects and calls the same
 * interface member; its Get…Handler method builds and caches the delegate for it once. The
 * instance state is the global class reference taken in the constructor and the method IDs that
 * depend on it; Dispose releases that class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android
{
    /// <summary>
    /// Wraps a Java object that implements com.eldevex.sdk.pays.PaysSdk as the managed IPaysSdk
    /// interface. Each member forwards over JNI to the Java method with the same name.
    /// DoNotGenerateAcw means no Java-side class is produced for this type. It only adapts an
    /// object that already exists in Java.
    /// </summary>
    [Register("com/eldevex/sdk/pays/PaysSdk", DoNotGenerateAcw=true)]
    internal class IPaysSdkInvoker : Java.Lang.Object, IPaysSdk
    {
        /// <summary>
        /// Ties JNI member lookup to the registered Java type name and to this managed class. One
        /// static instance serves every invoker and backs JniPeerMembers, ThresholdType and
        /// java_class_ref. The per-method calls below do not go through it. They resolve their IDs
        /// with JNIEnv.GetMethodID against class_ref instead.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/PaysSdk", typeof (IPaysSdkInvoker));
        /// <summary>
        /// Handle of the Java interface class held by _members, not of any wrapped object's
        /// concrete class. Validate tests instances against this handle, so any Java object whose
        /// class implements the interface passes, whatever its runtime class is.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        /// <summary>
        /// Gives the Java.Lang.Object base the shared peer members, so base-class lookups see the
        /// interface type registered for this invoker.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        /// <summary>
        /// Reports the wrapped object's concrete runtime class, read from class_ref, rather than
        /// the interface class. After Dispose has run, this reads IntPtr.Zero, because Dispose
        /// clears the field.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }
        /// <summary>
        /// The managed type recorded in _members when it was built, which is this invoker class as
        /// passed to the XAPeerMembers constructor.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        /// <summary>
        /// Turns a raw JNI handle into an IPaysSdk. The runtime may reuse a managed peer already
        /// bound to that Java object or create one. transfer decides ownership: TransferLocalRef
        /// lets the wrapper take over and release the handle, while DoNotTransfer leaves it with
        /// the caller.
        /// </summary>
        public static global::Privara.Android.IPaysSdk GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (handle, transfer);
        }
        /// <summary>
        /// Runs as the argument to the base constructor, so it executes before the base class
        /// adopts the handle. A handle of the wrong type is therefore rejected before any wrapper
        /// owns it. For example, a handle to a java.lang.String fails IsInstanceOf, and the
        /// exception message names java.lang.String as the actual class next to the expected
        /// interface name.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.eldevex.sdk.pays.PaysSdk"));
            // Returns the handle unchanged on success, so the base constructor receives exactly
            // what the caller passed.
            return handle;
        }
        /// <summary>
        /// Releases the global class reference taken in the constructor, then lets the base class
        /// release the instance handle. The cached method IDs stay in their fields; JNI method IDs
        /// are not references and need no deletion.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            // Zeroing the field makes a second Dispose skip the delete, so the same global
            // reference is not freed twice.
            class_ref = IntPtr.Zero;
            // The base call comes last, after this class has cleaned up its own reference.
            base.Dispose (disposing);
        }

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, owned by this instance.
        /// Every GetMethodID call below resolves against it, so the lookup searches the concrete
        /// class directly rather than the interface.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Validate runs inside the base initializer. Handle is set only once the base constructor
        /// has stored it, which is why the class lookup sits in the constructor body rather than
        /// earlier.
        /// </summary>
        public IPaysSdkInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference. It stays valid only until the current
            // native frame returns, so it cannot be stored in a field as is.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // Promotes it to a global reference that stays valid across calls and threads until
            // Dispose deletes it.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            // Once the global copy exists, the local one is no longer needed. Deleting it now
            // frees its slot in the JNI local reference table, which has limited capacity.
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of getApiVersion. It is static, so one
        /// delegate serves all instances. It starts as null and is filled on first request.
        /// </summary>
        static Delegate cb_getApiVersion;
#pragma warning disable 0169
        static Delegate GetGetApiVersionHandler ()
        {
            if (cb_getApiVersion == null)
                cb_getApiVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetApiVersion);
            return cb_getApiVersion;
        }

        /// <summary>
        /// Entry point when Java calls getApiVersion on an object whose implementation is managed.
        /// The receiver handle is borrowed from the Java caller, hence DoNotTransfer: the managed
        /// peer must not delete a reference it does not own. An int crosses as is, with no
        /// conversion.
        /// </summary>
        static int n_GetApiVersion (IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.ApiVersion;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the method ID. It is per instance because the ID is resolved
        /// against this instance's class_ref. IntPtr.Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_getApiVersion;
        public unsafe int ApiVersion {
            get {
                // The first read resolves getApiVersion with descriptor ()I, meaning no parameters
                // and an int result. Later reads reuse the cached ID and skip the lookup.
                if (id_getApiVersion == IntPtr.Zero)
                    id_getApiVersion = JNIEnv.GetMethodID (class_ref, "getApiVersion", "()I");
                // Invokes the method on the wrapped object. A primitive int comes back directly,
                // with no reference to release.
                return JNIEnv.CallIntMethod (Handle, id_getApiVersion);
            }
        }

        /// <summary>
        /// Static delegate cache for the getIdentifier callback. The IntPtr result in its Func
        /// stands for the Java string reference returned to the caller.
        /// </summary>
        static Delegate cb_getIdentifier;
#pragma warning disable 0169
        static Delegate GetGetIdentifierHandler ()
        {
            if (cb_getIdentifier == null)
                cb_getIdentifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetIdentifier);
            return cb_getIdentifier;
        }

        /// <summary>
        /// Java-to-managed path for getIdentifier. The receiver is resolved with DoNotTransfer
        /// because Java still owns that reference.
        /// </summary>
        static IntPtr n_GetIdentifier (IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString copies the managed string into a new Java string and returns a local
            // reference, which Java receives as the method result.
            return JNIEnv.NewString (__this.Identifier);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getIdentifier on this instance's class, zero until the first read.
        /// </summary>
        IntPtr id_getIdentifier;
        public unsafe string? Identifier {
            get {
                if (id_getIdentifier == IntPtr.Zero)
                    id_getIdentifier = JNIEnv.GetMethodID (class_ref, "getIdentifier", "()Ljava/lang/String;");
                // CallObjectMethod yields a local reference. GetString with TransferLocalRef
                // copies the text into a managed string and takes ownership of that local
                // reference, so the getter leaves nothing behind in the local table.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getIdentifier), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate cache for the isLoggedIn callback. The bool in its Func matches the Z
        /// return type of the Java method.
        /// </summary>
        static Delegate cb_isLoggedIn;
#pragma warning disable 0169
        static Delegate GetIsLoggedInHandler ()
        {
            if (cb_isLoggedIn == null)
                cb_isLoggedIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsLoggedIn);
            return cb_isLoggedIn;
        }

        /// <summary>
        /// Java-to-managed path for isLoggedIn. The managed bool goes back to Java as a JNI
        /// boolean, and no reference is created.
        /// </summary>
        static bool n_IsLoggedIn (IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsLoggedIn;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for isLoggedIn on this instance's class.
        /// </summary>
        IntPtr id_isLoggedIn;
        public unsafe bool IsLoggedIn {
            get {
                if (id_isLoggedIn == IntPtr.Zero)
                    id_isLoggedIn = JNIEnv.GetMethodID (class_ref, "isLoggedIn", "()Z");
                // CallBooleanMethod converts the JNI boolean into a managed bool.
                return JNIEnv.CallBooleanMethod (Handle, id_isLoggedIn);
            }
        }

        /// <summary>
        /// Static delegate cache for the getVersion callback. Its shape matches getIdentifier:
        /// receiver in, string reference out.
        /// </summary>
        static Delegate cb_getVersion;
#pragma warning disable 0169
        static Delegate GetGetVersionHandler ()
        {
            if (cb_getVersion == null)
                cb_getVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVersion);
            return cb_getVersion;
        }

        /// <summary>
        /// Mirrors n_GetIdentifier for getVersion: it resolves the borrowed receiver, reads
        /// Version, and hands Java a new local string reference.
        /// </summary>
        static IntPtr n_GetVersion (IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.Version);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getVersion, resolved against class_ref on first use.
        /// </summary>
        IntPtr id_getVersion;
        public unsafe string? Version {
            get {
                if (id_getVersion == IntPtr.Zero)
                    id_getVersion = JNIEnv.GetMethodID (class_ref, "getVersion", "()Ljava/lang/String;");
                // Same conversion as Identifier. The returned local reference is consumed by
                // GetString through TransferLocalRef, so none is left over.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getVersion), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Static delegate cache for the activate callback. The Func lists the JNIEnv pointer, the
        /// receiver, the card handle and the string handle, then the IntPtr result for the returned
        /// Completable.
        /// </summary>
        static Delegate cb_activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetActivate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_Handler ()
        {
            if (cb_activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ == null)
                cb_activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_);
            return cb_activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for activate. Both arguments are borrowed from the Java caller, so
        /// they are wrapped or read with DoNotTransfer and stay owned by Java.
        /// </summary>
        static IntPtr n_Activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the card handle as an ICardEntity peer. The null-forgiving operator further
            // down only silences nullability warnings, so a null card from Java still reaches
            // Activate as null.
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without taking over the caller's
            // reference.
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle hands Java a new local reference to the Java object behind the
            // returned Completable, and JNI passes it to the caller as the result.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Activate (p0!, p1!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Per-instance cache of the method ID for activate.
        /// </summary>
        IntPtr id_activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_;
        public unsafe global::ReactiveX.Completable Activate (global::Privara.Android.Entity.ICardEntity? p0, string? p1)
        {
            // The descriptor (Lcom/…/CardEntity;Ljava/lang/String;)Lio/reactivex/Completable;
            // lists two parameters, a card object then a string, and returns an RxJava
            // Completable. The name and descriptor must both match the Java method exactly for the
            // lookup to succeed.
            if (id_activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ == IntPtr.Zero)
                id_activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "activate", "(Lcom/eldevex/sdk/common/entity/CardEntity;Ljava/lang/String;)Lio/reactivex/Completable;");
            // Only the string needs a new Java object. p0 is already a Java peer, and JValue takes
            // its handle directly. native_p1 is a local reference owned by this method.
            IntPtr native_p1 = JNIEnv.NewString ((string?) p1);
            // stackalloc puts the two argument slots on the stack, so no heap array is created per
            // call. The buffer lives only as long as this method, which is enough because Java
            // reads the arguments during the call. Slot order follows the descriptor: the card
            // goes in 0 and the string in 1.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            // CallObjectMethod returns a local reference to the Java Completable. TransferLocalRef
            // hands that reference to the new or reused managed wrapper, which then becomes
            // responsible for releasing it.
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_activate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Deleted only after the call returns, since Java reads the string during the call.
            // The returned wrapper does not depend on this string reference.
            JNIEnv.DeleteLocalRef (native_p1);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the activatePlastic callback. It has the same shape as the
        /// activate one: card handle, string handle, Completable result.
        /// </summary>
        static Delegate cb_activatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetActivatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_Handler ()
        {
            if (cb_activatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ == null)
                cb_activatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ActivatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_);
            return cb_activatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_;
        }

        /// <summary>
        /// Same path as n_Activate: it unwraps the borrowed receiver, card and string, calls
        /// ActivatePlastic, and returns a new local reference to the Completable.
        /// </summary>
        static IntPtr n_ActivatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ActivatePlastic (p0!, p1!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for activatePlastic on this instance's class.
        /// </summary>
        IntPtr id_activatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_;
        public unsafe global::ReactiveX.Completable ActivatePlastic (global::Privara.Android.Entity.ICardEntity? p0, string? p1)
        {
            // The descriptor is identical to activate's. Only the Java method name differs, so the
            // argument slots are again card then string.
            if (id_activatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ == IntPtr.Zero)
                id_activatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "activatePlastic", "(Lcom/eldevex/sdk/common/entity/CardEntity;Ljava/lang/String;)Lio/reactivex/Completable;");
            // The local string reference created here is released after the call, in the same
            // order as in Activate.
            IntPtr native_p1 = JNIEnv.NewString ((string?) p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (native_p1);
            // The Completable's local reference goes to its managed wrapper through
            // TransferLocalRef. It is not deleted here.
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_activatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p1);
            return __rm;
        }

        static Delegate cb_addCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetAddCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_Handler ()
        {
            if (cb_addCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ == null)
                cb_addCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_AddCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_);
            return cb_addCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for addCardToWallet. Java passes the primitive p1 by value, so only
        /// the card and string need unwrapping, both with DoNotTransfer.
        /// </summary>
        static IntPtr n_AddCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddCardToWallet (p0!, p1, p2!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for addCardToWallet.
        /// </summary>
        IntPtr id_addCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_;
        public unsafe global::ReactiveX.Completable AddCardToWallet (global::Privara.Android.Entity.ICardEntity? p0, int p1, string? p2)
        {
            // The descriptor (Lcom/…/CardEntity;ILjava/lang/String;)Lio/reactivex/Completable; has
            // three parameters: card, int, string.
            if (id_addCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ == IntPtr.Zero)
                id_addCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addCardToWallet", "(Lcom/eldevex/sdk/common/entity/CardEntity;ILjava/lang/String;)Lio/reactivex/Completable;");
            // Creates the only local reference this method owns. The card already has a Java
            // handle and the int is a primitive.
            IntPtr native_p2 = JNIEnv.NewString ((string?) p2);
            // Worked trace: AddCardToWallet(card, 2, "x") fills slot 0 with the card's handle,
            // slot 1 with the int 2, and slot 2 with the handle of the new Java string for "x".
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (native_p2);
            // The Java method receives the three slots in order. Its Completable comes back as a
            // local reference that the wrapper takes over.
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_addCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            // Released after the call for the same reason as in Activate: Java needs the string
            // only while the call runs.
            JNIEnv.DeleteLocalRef (native_p2);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the deactivate callback: card handle plus an int, with a
        /// Completable result.
        /// </summary>
        static Delegate cb_deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I;
#pragma warning disable 0169
        static Delegate GetDeactivate_Lcom_eldevex_sdk_common_entity_CardEntity_IHandler ()
        {
            if (cb_deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I == null)
                cb_deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_Deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I);
            return cb_deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I;
        }

        /// <summary>
        /// Java-to-managed path for deactivate. Only the card needs wrapping. The int p1 passes
        /// straight through.
        /// </summary>
        static IntPtr n_Deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Deactivate (p0!, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for deactivate.
        /// </summary>
        IntPtr id_deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I;
        public unsafe global::ReactiveX.Completable Deactivate (global::Privara.Android.Entity.ICardEntity? p0, int p1)
        {
            // The descriptor (Lcom/…/CardEntity;I)Lio/reactivex/Completable; declares a card
            // followed by an int.
            if (id_deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I == IntPtr.Zero)
                id_deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I = JNIEnv.GetMethodID (class_ref, "deactivate", "(Lcom/eldevex/sdk/common/entity/CardEntity;I)Lio/reactivex/Completable;");
            // Two slots: the card handle in 0 and the int in 1. No string is involved, so this
            // method creates no local reference of its own and deletes none after the call.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_deactivate_Lcom_eldevex_sdk_common_entity_CardEntity_I, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the getAccountDetails callback. The two bools in the Func
        /// correspond to the ZZ in the descriptor.
        /// </summary>
        static Delegate cb_getAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ;
#pragma warning disable 0169
        static Delegate GetGetAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZHandler ()
        {
            if (cb_getAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ == null)
                cb_getAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, bool, IntPtr>) n_GetAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ);
            return cb_getAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ;
        }

        /// <summary>
        /// Java-to-managed path for getAccountDetails. The two booleans arrive as values, and the
        /// card is wrapped with DoNotTransfer.
        /// </summary>
        static IntPtr n_GetAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1, bool p2)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAccountDetails (p0!, p1, p2));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getAccountDetails.
        /// </summary>
        IntPtr id_getAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ;
        public unsafe global::ReactiveX.Single GetAccountDetails (global::Privara.Android.Entity.ICardEntity? p0, bool p1, bool p2)
        {
            // ZZ after the card object means two booleans. The result type is an RxJava Single,
            // not a Completable, and the wrapping below uses Single accordingly.
            if (id_getAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ == IntPtr.Zero)
                id_getAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ = JNIEnv.GetMethodID (class_ref, "getAccountDetails", "(Lcom/eldevex/sdk/common/entity/CardEntity;ZZ)Lio/reactivex/Single;");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            // p1 and p2 share the same type, so swapping them still compiles but changes which
            // flag the Java method sees. Slot 1 must hold p1 and slot 2 must hold p2.
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            // TransferLocalRef gives the Single wrapper ownership of the returned local reference.
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (Handle, id_getAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZ, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the getAccountSummary callback: a single card handle in, a
        /// Single reference out.
        /// </summary>
        static Delegate cb_getAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_;
#pragma warning disable 0169
        static Delegate GetGetAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_Handler ()
        {
            if (cb_getAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_ == null)
                cb_getAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_);
            return cb_getAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_;
        }

        /// <summary>
        /// Java-to-managed path for getAccountSummary. It wraps the borrowed card and returns a new
        /// local reference to the Single.
        /// </summary>
        static IntPtr n_GetAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetAccountSummary (p0!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getAccountSummary.
        /// </summary>
        IntPtr id_getAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_;
        public unsafe global::ReactiveX.Single GetAccountSummary (global::Privara.Android.Entity.ICardEntity? p0)
        {
            // The descriptor (Lcom/…/CardEntity;)Lio/reactivex/Single; takes one card and returns
            // a Single.
            if (id_getAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_ == IntPtr.Zero)
                id_getAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_ = JNIEnv.GetMethodID (class_ref, "getAccountSummary", "(Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;");
            // One slot is enough for the single card argument, and it is stack-allocated like the
            // others.
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (Handle, id_getAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the getCardNotPresentDetails callback. It has the same shape
        /// as getAccountSummary's.
        /// </summary>
        static Delegate cb_getCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_;
#pragma warning disable 0169
        static Delegate GetGetCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Handler ()
        {
            if (cb_getCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ == null)
                cb_getCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_);
            return cb_getCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_;
        }

        /// <summary>
        /// Java-to-managed path for getCardNotPresentDetails. It follows the same steps as
        /// n_GetAccountSummary with a different interface member.
        /// </summary>
        static IntPtr n_GetCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCardNotPresentDetails (p0!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getCardNotPresentDetails.
        /// </summary>
        IntPtr id_getCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_;
        public unsafe global::ReactiveX.Single GetCardNotPresentDetails (global::Privara.Android.Entity.ICardEntity? p0)
        {
            // The descriptor matches getAccountSummary's, one card in and a Single out. The
            // lookups differ only in the method name.
            if (id_getCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ == IntPtr.Zero)
                id_getCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ = JNIEnv.GetMethodID (class_ref, "getCardNotPresentDetails", "(Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (Handle, id_getCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the getSimplifiedTransactionHistory callback. After the
        /// receiver, the Func carries the card handle, two ints, two Date handles and a bool, then
        /// the Single result, eight type arguments in all.
        /// </summary>
        static Delegate cb_getSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z;
#pragma warning disable 0169
        static Delegate GetGetSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_ZHandler ()
        {
            if (cb_getSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z == null)
                cb_getSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, bool, IntPtr>) n_GetSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z);
            return cb_getSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z;
        }

        /// <summary>
        /// Java-to-managed path for getSimplifiedTransactionHistory. The card and both dates are
        /// borrowed references, so each is wrapped with DoNotTransfer. The ints and the bool arrive
        /// as values.
        /// </summary>
        static IntPtr n_GetSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4, bool p5)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Dates are wrapped as Java.Util.Date peers, not converted to DateTime. The managed
            // implementation therefore sees the same Java objects the caller passed.
            global::Java.Util.Date? p3 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Date? p4 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p4, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetSimplifiedTransactionHistory (p0!, p1, p2, p3!, p4!, p5));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getSimplifiedTransactionHistory.
        /// </summary>
        IntPtr id_getSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z;
        public unsafe global::ReactiveX.Single GetSimplifiedTransactionHistory (global::Privara.Android.Entity.ICardEntity? p0, int p1, int p2, global::Java.Util.Date? p3, global::Java.Util.Date? p4, bool p5)
        {
            // The descriptor
            // (Lcom/…/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single; gives
            // six parameters in order: card, int, int, Date, Date, boolean.
            if (id_getSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z == IntPtr.Zero)
                id_getSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z = JNIEnv.GetMethodID (class_ref, "getSimplifiedTransactionHistory", "(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single;");
            // Slots 0 to 5 follow the descriptor order. Swapping p1 with p2, or p3 with p4, would
            // still compile but would send the values to the wrong Java parameters.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            // No argument here needed a new JNI reference: the Date and card wrappers already hold
            // Java handles and the rest are primitives. Only the returned Single reference changes
            // owner.
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (Handle, id_getSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the getTransactionHistory callback. Its shape is identical to
        /// the getSimplifiedTransactionHistory one.
        /// </summary>
        static Delegate cb_getTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z;
#pragma warning disable 0169
        static Delegate GetGetTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_ZHandler ()
        {
            if (cb_getTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z == null)
                cb_getTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr, IntPtr, bool, IntPtr>) n_GetTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z);
            return cb_getTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z;
        }

        /// <summary>
        /// Same unwrapping as n_GetSimplifiedTransactionHistory, with dates kept as Java peers, but
        /// it calls GetTransactionHistory.
        /// </summary>
        static IntPtr n_GetTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3, IntPtr native_p4, bool p5)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Date? p3 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p3, JniHandleOwnership.DoNotTransfer);
            global::Java.Util.Date? p4 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p4, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetTransactionHistory (p0!, p1, p2, p3!, p4!, p5));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for getTransactionHistory.
        /// </summary>
        IntPtr id_getTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z;
        public unsafe global::ReactiveX.Single GetTransactionHistory (global::Privara.Android.Entity.ICardEntity? p0, int p1, int p2, global::Java.Util.Date? p3, global::Java.Util.Date? p4, bool p5)
        {
            // The descriptor is the same six-parameter one as getSimplifiedTransactionHistory's.
            // Only the method name selects the other Java method.
            if (id_getTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z == IntPtr.Zero)
                id_getTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z = JNIEnv.GetMethodID (class_ref, "getTransactionHistory", "(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single;");
            // The same six-slot layout: card, int, int, Date, Date, boolean.
            JValue* __args = stackalloc JValue [6];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            __args [4] = new JValue (p4);
            __args [5] = new JValue (p5);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (Handle, id_getTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_Z, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the logout callback: receiver only, with a Completable
        /// reference out.
        /// </summary>
        static Delegate cb_logout;
#pragma warning disable 0169
        static Delegate GetLogoutHandler ()
        {
            if (cb_logout == null)
                cb_logout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Logout);
            return cb_logout;
        }

        /// <summary>
        /// Java-to-managed path for logout. There are no arguments to unwrap, only the borrowed
        /// receiver.
        /// </summary>
        static IntPtr n_Logout (IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Logout ());
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for logout.
        /// </summary>
        IntPtr id_logout;
        public unsafe global::ReactiveX.Completable Logout ()
        {
            // The descriptor ()Lio/reactivex/Completable; has no parameters and returns a
            // Completable.
            if (id_logout == IntPtr.Zero)
                id_logout = JNIEnv.GetMethodID (class_ref, "logout", "()Lio/reactivex/Completable;");
            // With no arguments, the CallObjectMethod overload without an argument buffer is used,
            // so nothing is stack-allocated.
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_logout), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the observeWalletStatus callback: card and int in, an
        /// Observable reference out.
        /// </summary>
        static Delegate cb_observeWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I;
#pragma warning disable 0169
        static Delegate GetObserveWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_IHandler ()
        {
            if (cb_observeWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I == null)
                cb_observeWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ObserveWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I);
            return cb_observeWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I;
        }

        /// <summary>
        /// Java-to-managed path for observeWalletStatus. It wraps the card and passes the int
        /// through.
        /// </summary>
        static IntPtr n_ObserveWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ObserveWalletStatus (p0!, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for observeWalletStatus.
        /// </summary>
        IntPtr id_observeWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I;
        public unsafe global::ReactiveX.Observable ObserveWalletStatus (global::Privara.Android.Entity.ICardEntity? p0, int p1)
        {
            // The descriptor (Lcom/…/CardEntity;I)Lio/reactivex/Observable; has the same
            // parameters as deactivate but returns an RxJava Observable.
            if (id_observeWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I == IntPtr.Zero)
                id_observeWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I = JNIEnv.GetMethodID (class_ref, "observeWalletStatus", "(Lcom/eldevex/sdk/common/entity/CardEntity;I)Lio/reactivex/Observable;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // The returned reference is wrapped as an Observable, and the wrapper takes ownership
            // through TransferLocalRef.
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod (Handle, id_observeWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_I, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the presentCardForPayment callback: card and int in, a
        /// Completable reference out.
        /// </summary>
        static Delegate cb_presentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I;
#pragma warning disable 0169
        static Delegate GetPresentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_IHandler ()
        {
            if (cb_presentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I == null)
                cb_presentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr>) n_PresentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I);
            return cb_presentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I;
        }

        /// <summary>
        /// Java-to-managed path for presentCardForPayment. It follows the same steps as
        /// n_Deactivate with another interface member.
        /// </summary>
        static IntPtr n_PresentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PresentCardForPayment (p0!, p1));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for presentCardForPayment.
        /// </summary>
        IntPtr id_presentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I;
        public unsafe global::ReactiveX.Completable PresentCardForPayment (global::Privara.Android.Entity.ICardEntity? p0, int p1)
        {
            // The descriptor matches deactivate's exactly. The method name alone distinguishes the
            // two lookups.
            if (id_presentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I == IntPtr.Zero)
                id_presentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I = JNIEnv.GetMethodID (class_ref, "presentCardForPayment", "(Lcom/eldevex/sdk/common/entity/CardEntity;I)Lio/reactivex/Completable;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_presentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_I, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the resolveWalletError callback. The two ints in the Func
        /// match the II in its descriptor.
        /// </summary>
        static Delegate cb_resolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II;
#pragma warning disable 0169
        static Delegate GetResolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_IIHandler ()
        {
            if (cb_resolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II == null)
                cb_resolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_ResolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II);
            return cb_resolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II;
        }

        /// <summary>
        /// Java-to-managed path for resolveWalletError. Both ints arrive by value; only the card
        /// needs wrapping.
        /// </summary>
        static IntPtr n_ResolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ResolveWalletError (p0!, p1, p2));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for resolveWalletError.
        /// </summary>
        IntPtr id_resolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II;
        public unsafe global::ReactiveX.Observable ResolveWalletError (global::Privara.Android.Entity.ICardEntity? p0, int p1, int p2)
        {
            // The descriptor (Lcom/…/CardEntity;II)Lio/reactivex/Observable; lists card, int, int
            // and returns an Observable.
            if (id_resolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II == IntPtr.Zero)
                id_resolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II = JNIEnv.GetMethodID (class_ref, "resolveWalletError", "(Lcom/eldevex/sdk/common/entity/CardEntity;II)Lio/reactivex/Observable;");
            // Three slots in descriptor order. p1 and p2 share a type, so their order is not
            // checked by the compiler.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Observable> (JNIEnv.CallObjectMethod (Handle, id_resolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_II, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the resumeAddToWallet callback. It has the same parameter
        /// shape as the addCardToWallet one.
        /// </summary>
        static Delegate cb_resumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_;
#pragma warning disable 0169
        static Delegate GetResumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_Handler ()
        {
            if (cb_resumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ == null)
                cb_resumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, IntPtr, IntPtr>) n_ResumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_);
            return cb_resumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for resumeAddToWallet. The card and the string are read without
        /// taking ownership, and the int passes through.
        /// </summary>
        static IntPtr n_ResumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            string? p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ResumeAddToWallet (p0!, p1, p2!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for resumeAddToWallet.
        /// </summary>
        IntPtr id_resumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_;
        public unsafe global::ReactiveX.Completable ResumeAddToWallet (global::Privara.Android.Entity.ICardEntity? p0, int p1, string? p2)
        {
            // The descriptor equals addCardToWallet's: card, int, string, returning a Completable.
            if (id_resumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ == IntPtr.Zero)
                id_resumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "resumeAddToWallet", "(Lcom/eldevex/sdk/common/entity/CardEntity;ILjava/lang/String;)Lio/reactivex/Completable;");
            // The only local reference this method creates. It is deleted after the Java call, as
            // in AddCardToWallet.
            IntPtr native_p2 = JNIEnv.NewString ((string?) p2);
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (native_p2);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_resumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p2);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the setAuthenticationToken callback: one string handle in, a
        /// Completable reference out.
        /// </summary>
        static Delegate cb_setAuthenticationToken_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetSetAuthenticationToken_Ljava_lang_String_Handler ()
        {
            if (cb_setAuthenticationToken_Ljava_lang_String_ == null)
                cb_setAuthenticationToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetAuthenticationToken_Ljava_lang_String_);
            return cb_setAuthenticationToken_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed path for setAuthenticationToken. The token string is copied into managed
        /// memory; the Java reference stays with the caller.
        /// </summary>
        static IntPtr n_SetAuthenticationToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetAuthenticationToken (p0!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for setAuthenticationToken.
        /// </summary>
        IntPtr id_setAuthenticationToken_Ljava_lang_String_;
        public unsafe global::ReactiveX.Completable SetAuthenticationToken (string? p0)
        {
            // The descriptor (Ljava/lang/String;)Lio/reactivex/Completable; takes one string.
            if (id_setAuthenticationToken_Ljava_lang_String_ == IntPtr.Zero)
                id_setAuthenticationToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAuthenticationToken", "(Ljava/lang/String;)Lio/reactivex/Completable;");
            // The managed token is copied into a new Java string. That local reference must
            // outlive the call and is deleted right after it.
            IntPtr native_p0 = JNIEnv.NewString ((string?) p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_setAuthenticationToken_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef (native_p0);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the showCardNotPresentDetails callback. It is an Action rather
        /// than a Func because the Java method returns void.
        /// </summary>
        static Delegate cb_showCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_;
#pragma warning disable 0169
        static Delegate GetShowCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_Handler ()
        {
            if (cb_showCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_ == null)
                cb_showCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_);
            return cb_showCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_;
        }

        /// <summary>
        /// Java-to-managed path for showCardNotPresentDetails. It wraps four borrowed references:
        /// card, Activity, display entity and View, all with DoNotTransfer.
        /// </summary>
        static void n_ShowCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Privara.Android.Entity.ICardDisplayEntity? p2 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardDisplayEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
            global::Android.Views.View? p3 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p3, JniHandleOwnership.DoNotTransfer);
            // No result goes back to Java, so nothing is converted to a local reference. p1 and p2
            // pass without the null-forgiving operator, matching their nullable parameters.
            __this.ShowCardNotPresentDetails (p0!, p1, p2, p3!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for showCardNotPresentDetails.
        /// </summary>
        IntPtr id_showCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_;
        public unsafe void ShowCardNotPresentDetails (global::Privara.Android.Entity.ICardEntity? p0, global::Android.App.Activity? p1, global::Privara.Android.Entity.ICardDisplayEntity? p2, global::Android.Views.View? p3)
        {
            // The V at the end of the descriptor means void. The four object parameters are card,
            // Activity, CardDisplayEntity and View, in that order.
            if (id_showCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_ == IntPtr.Zero)
                id_showCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "showCardNotPresentDetails", "(Lcom/eldevex/sdk/common/entity/CardEntity;Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/CardDisplayEntity;Landroid/view/View;)V");
            // Four slots in descriptor order, one per object argument. Each JValue takes the
            // handle of an existing peer, so no reference needs deleting afterwards.
            JValue* __args = stackalloc JValue [4];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            __args [3] = new JValue (p3);
            // CallVoidMethod returns no reference, so there is nothing to wrap or release after
            // the call.
            JNIEnv.CallVoidMethod (Handle, id_showCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_, __args);
        }

        /// <summary>
        /// Static delegate cache for the showPin callback: card, Activity and display entity in, a
        /// Completable reference out.
        /// </summary>
        static Delegate cb_showPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_;
#pragma warning disable 0169
        static Delegate GetShowPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_Handler ()
        {
            if (cb_showPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ == null)
                cb_showPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_);
            return cb_showPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_;
        }

        /// <summary>
        /// Java-to-managed path for showPin. It wraps the three borrowed arguments and returns a
        /// new local reference to the Completable.
        /// </summary>
        static IntPtr n_ShowPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Privara.Android.Entity.IDisplayEntity? p2 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IDisplayEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ShowPin (p0!, p1!, p2!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for showPin.
        /// </summary>
        IntPtr id_showPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_;
        public unsafe global::ReactiveX.Completable ShowPin (global::Privara.Android.Entity.ICardEntity? p0, global::Android.App.Activity? p1, global::Privara.Android.Entity.IDisplayEntity? p2)
        {
            // This descriptor uses DisplayEntity, not the CardDisplayEntity of
            // showCardNotPresentDetails. A wrong class path in the descriptor makes the lookup
            // fail.
            if (id_showPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ == IntPtr.Zero)
                id_showPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ = JNIEnv.GetMethodID (class_ref, "showPin", "(Lcom/eldevex/sdk/common/entity/CardEntity;Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/DisplayEntity;)Lio/reactivex/Completable;");
            // Three slots in order: card, Activity, display entity.
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_showPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the showUpdatePin callback. It has the same shape as the
        /// showPin one.
        /// </summary>
        static Delegate cb_showUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_;
#pragma warning disable 0169
        static Delegate GetShowUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_Handler ()
        {
            if (cb_showUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ == null)
                cb_showUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ShowUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_);
            return cb_showUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_;
        }

        /// <summary>
        /// Java-to-managed path for showUpdatePin. It mirrors n_ShowPin with a different interface
        /// member.
        /// </summary>
        static IntPtr n_ShowUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Privara.Android.Entity.ICardEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Android.App.Activity? p1 = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_p1, JniHandleOwnership.DoNotTransfer);
            global::Privara.Android.Entity.IDisplayEntity? p2 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IDisplayEntity> (native_p2, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ShowUpdatePin (p0!, p1!, p2!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for showUpdatePin.
        /// </summary>
        IntPtr id_showUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_;
        public unsafe global::ReactiveX.Completable ShowUpdatePin (global::Privara.Android.Entity.ICardEntity? p0, global::Android.App.Activity? p1, global::Privara.Android.Entity.IDisplayEntity? p2)
        {
            // The descriptor is identical to showPin's apart from the method name.
            if (id_showUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ == IntPtr.Zero)
                id_showUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_ = JNIEnv.GetMethodID (class_ref, "showUpdatePin", "(Lcom/eldevex/sdk/common/entity/CardEntity;Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/DisplayEntity;)Lio/reactivex/Completable;");
            JValue* __args = stackalloc JValue [3];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            __args [2] = new JValue (p2);
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Completable> (JNIEnv.CallObjectMethod (Handle, id_showUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

        /// <summary>
        /// Static delegate cache for the updateAccountDetails callback: two object handles in, a
        /// Single reference out.
        /// </summary>
        static Delegate cb_updateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_;
#pragma warning disable 0169
        static Delegate GetUpdateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_Handler ()
        {
            if (cb_updateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_ == null)
                cb_updateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_);
            return cb_updateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_;
        }

        /// <summary>
        /// Java-to-managed path for updateAccountDetails. Unlike the other card methods, the card
        /// comes second here.
        /// </summary>
        static IntPtr n_UpdateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Privara.Android.IPaysSdk __this = global::Java.Lang.Object.GetObject<global::Privara.Android.IPaysSdk> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The first argument is the account update entity. It is wrapped as
            // IPrivaraAccountUpdateEntity with DoNotTransfer because Java keeps ownership.
            global::Privara.Android.Entity.IPrivaraAccountUpdateEntity? p0 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.IPrivaraAccountUpdateEntity> (native_p0, JniHandleOwnership.DoNotTransfer);
            global::Privara.Android.Entity.ICardEntity? p1 = global::Java.Lang.Object.GetObject<global::Privara.Android.Entity.ICardEntity> (native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.UpdateAccountDetails (p0!, p1!));
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached ID for updateAccountDetails.
        /// </summary>
        IntPtr id_updateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_;
        public unsafe global::ReactiveX.Single UpdateAccountDetails (global::Privara.Android.Entity.IPrivaraAccountUpdateEntity? p0, global::Privara.Android.Entity.ICardEntity? p1)
        {
            // The descriptor puts the account update entity first and the card second, and returns
            // a Single. The slots below must keep that order.
            if (id_updateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_ == IntPtr.Zero)
                id_updateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_ = JNIEnv.GetMethodID (class_ref, "updateAccountDetails", "(Lcom/eldevex/sdk/pays/entity/PrivaraAccountUpdateEntity;Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;");
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (p0);
            __args [1] = new JValue (p1);
            // The Single wrapper takes ownership of the returned local reference through
            // TransferLocalRef. No argument reference was created here, so nothing else is
            // deleted.
            var __rm = global::Java.Lang.Object.GetObject<global::ReactiveX.Single> (JNIEnv.CallObjectMethod (Handle, id_updateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_, __args), JniHandleOwnership.TransferLocalRef);
            return __rm;
        }

    }
}

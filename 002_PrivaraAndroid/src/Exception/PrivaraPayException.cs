/*
 * Wraps a Java exception class so managed code can create it, read its provider, resolution,
 * action and unavailability details, and compare, hash and print it through the Java object. Calls
 * into Java go through the shared _members table. Getters, Equals, GetHashCode and ToString invoke
 * the Java method on this instance, while the static factories call Java static methods and wrap
 * the object they return. Each cached cb_ delegate and its n_ method form the reverse path, so
 * Java calls on the object can reach an overriding managed member. Strings handed to Java are
 * created as JNI local references and released in finally blocks once the call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android.Exception
{
    /// <summary>
    /// Represents an error reported by the PRIVARA SDK. It carries the provider
    /// the error relates to and, where available, a resolution and an action.
    /// </summary>
    [Register("com/eldevex/sdk/pays/exception/PrivaraPayException", DoNotGenerateAcw = true)]
    public class PrivaraPayException : global::Java.Lang.RuntimeException
    {
        /// <summary>
        /// Each field caches the delegate its Get...Handler method builds on first request, so
        /// later requests reuse the same delegate. The Register attribute on each member names the
        /// handler that hands it out.
        /// </summary>
        private static Delegate cb_getAction;
        private static Delegate cb_isProviderUnavailable;
        private static Delegate cb_isResolution;
        private static Delegate cb_getProvider;
        private static Delegate cb_getResolution;
        private static Delegate cb_getUnavailableReason;
        private static Delegate cb_equals_Ljava_lang_Object_;
        private static Delegate cb_hashCode;
        private static Delegate cb_toString;

        /// <summary>
        /// Binds this wrapper to the Java class by its JNI name, the same name as in the Register
        /// attribute above. Every instance and static call in this type resolves its Java method
        /// through this object.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/eldevex/sdk/pays/exception/PrivaraPayException", typeof(PrivaraPayException));

        /// <summary>
        /// JNI handle of the Java class, taken from the peer members instead of being looked up on
        /// each use.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the runtime which Java class and managed type
        /// this level of the wrapper hierarchy belongs to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object instead of creating one. The transfer argument says
        /// whether this wrapper takes over the given reference or leaves it with the caller.
        /// </summary>
        protected PrivaraPayException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The JNI descriptor "(ILjava/lang/String;)V" reads as an int (I) and a String, returning
        /// void (V). It matches provider and then message in the args array below.
        /// </summary>
        [Register(".ctor", "(ILjava/lang/String;)V", "")]
        public unsafe PrivaraPayException(int provider, string message)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(ILjava/lang/String;)V";

            // The base call passes IntPtr.Zero, so no Java object exists yet from that call. If a
            // handle is set here anyway, this instance is already tied to a Java object and a
            // second one is not created.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(provider);
                args[1] = new JniArgumentValue(nativeMessage);
                // Creation is split so SetHandle can bind the new Java object to this managed
                // instance between the two steps; the order Start, SetHandle, Finish has to be
                // kept. Passing GetType() lets a managed subclass resolve to its own Java type.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Deletes only this local reference; the Java string stays reachable if the
                // constructor stored it.
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        /// <summary>
        /// Connector named in the Register attribute on Action's getter. The runtime asks it for
        /// the delegate to register when a managed subclass overrides Action.
        /// </summary>
        private static Delegate GetGetActionHandler()
        {
            if (cb_getAction == null)
                cb_getAction = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetAction));
            return cb_getAction;
        }

        /// <summary>
        /// Java-to-managed entry point. It looks up the managed peer without taking ownership of
        /// the reference and returns the string as a new Java local reference.
        /// </summary>
        private static IntPtr n_GetAction(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<PrivaraPayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.Action);
        }

        public virtual unsafe string Action
        {
            [Register("getAction", "()Ljava/lang/String;", "GetGetActionHandler")]
            get
            {
                // The call goes through Java virtual dispatch on this instance. TransferLocalRef
                // makes GetString release the returned local reference after copying it, and a
                // Java null comes back as null.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getAction.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetIsProviderUnavailableHandler()
        {
            if (cb_isProviderUnavailable == null)
                cb_isProviderUnavailable = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsProviderUnavailable));
            return cb_isProviderUnavailable;
        }

        /// <summary>
        /// Same callback pattern as n_GetAction, except the managed boolean goes straight back to
        /// Java.
        /// </summary>
        private static bool n_IsProviderUnavailable(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<PrivaraPayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.IsProviderUnavailable;
        }

        public virtual unsafe bool IsProviderUnavailable
        {
            [Register("isProviderUnavailable", "()Z", "GetIsProviderUnavailableHandler")]
            get
            {
                // The lookup key is the method name followed by its descriptor:
                // "isProviderUnavailable.()Z" takes no arguments and returns a boolean (Z).
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isProviderUnavailable.()Z", this, null);
            }
        }

        private static Delegate GetIsResolutionHandler()
        {
            if (cb_isResolution == null)
                cb_isResolution = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_IsResolution));
            return cb_isResolution;
        }

        private static bool n_IsResolution(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<PrivaraPayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.IsResolution;
        }

        public virtual unsafe bool IsResolution
        {
            [Register("isResolution", "()Z", "GetIsResolutionHandler")]
            get
            {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("isResolution.()Z", this, null);
            }
        }

        private static Delegate GetGetProviderHandler()
        {
            if (cb_getProvider == null)
                cb_getProvider = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetProvider));
            return cb_getProvider;
        }

        private static int n_GetProvider(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<PrivaraPayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Provider;
        }

        public virtual unsafe int Provider
        {
            [Register("getProvider", "()I", "GetGetProviderHandler")]
            get
            {
                // "getProvider.()I" returns a Java int, which is passed through unchanged with no
                // mapping to a managed type.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getProvider.()I", this, null);
            }
        }

        private static Delegate GetGetResolutionHandler()
        {
            if (cb_getResolution == null)
                cb_getResolution = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetResolution));
            return cb_getResolution;
        }

        private static int n_GetResolution(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<PrivaraPayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.Resolution;
        }

        public virtual unsafe int Resolution
        {
            [Register("getResolution", "()I", "GetGetResolutionHandler")]
            get
            {
                // Resolution is also a raw int. Only the Google and Samsung overloads with a
                // resolution parameter pass one in; for other instances, the Java method decides
                // what is returned.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getResolution.()I", this, null);
            }
        }

        private static Delegate GetGetUnavailableReasonHandler()
        {
            if (cb_getUnavailableReason == null)
                cb_getUnavailableReason = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetUnavailableReason));
            return cb_getUnavailableReason;
        }

        private static IntPtr n_GetUnavailableReason(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<PrivaraPayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.UnavailableReason);
        }

        public virtual unsafe string UnavailableReason
        {
            [Register("getUnavailableReason", "()Ljava/lang/String;", "GetGetUnavailableReasonHandler")]
            get
            {
                // Converted the same way as Action: the local reference is released after copying,
                // and a Java null becomes null.
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod("getUnavailableReason.()Ljava/lang/String;", this, null);
                return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        private static Delegate GetEquals_Ljava_lang_Object_Handler()
        {
            if (cb_equals_Ljava_lang_Object_ == null)
                cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_Equals_Ljava_lang_Object_));
            return cb_equals_Ljava_lang_Object_;
        }

        /// <summary>
        /// native_o may be a Java null, which becomes a managed null. Otherwise it is wrapped as a
        /// plain Java.Lang.Object before the managed Equals overload is called.
        /// </summary>
        private static bool n_Equals_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_o)
        {
            var self = global::Java.Lang.Object.GetObject<PrivaraPayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var other = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_o, JniHandleOwnership.DoNotTransfer);
            return self.Equals(other);
        }

        /// <summary>
        /// Equality is decided by the Java equals method on this object. A null argument is sent as
        /// a Java null.
        /// </summary>
        [Register("equals", "(Ljava/lang/Object;)Z", "GetEquals_Ljava_lang_Object_Handler")]
        public virtual unsafe bool Equals(global::Java.Lang.Object o)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(o == null ? IntPtr.Zero : o.Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("equals.(Ljava/lang/Object;)Z", this, args);
            }
            finally
            {
                // Keeps o's wrapper alive until the Java call returns, so its handle is not
                // released while Java still reads it.
                GC.KeepAlive(o);
            }
        }

        /// <summary>
        /// Static factory: Java builds and returns the exception. GetObject with TransferLocalRef
        /// takes over the returned local reference and yields the managed peer.
        /// </summary>
        [Register("google", "(Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", "")]
        public static unsafe PrivaraPayException Google(string message)
        {
            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMessage);
                var result = _members.StaticMethods.InvokeObjectMethod("google.(Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", args);
                return global::Java.Lang.Object.GetObject<PrivaraPayException>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        /// <summary>
        /// Argument order follows "(Ljava/lang/String;ILjava/lang/String;)": message, then the int
        /// resolution, then action. Entries in args must keep that order to match the Java
        /// signature.
        /// </summary>
        [Register("google", "(Ljava/lang/String;ILjava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", "")]
        public static unsafe PrivaraPayException Google(string message, int resolution, string action)
        {
            IntPtr nativeMessage = JNIEnv.NewString(message);
            IntPtr nativeAction = JNIEnv.NewString(action);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeMessage);
                args[1] = new JniArgumentValue(resolution);
                args[2] = new JniArgumentValue(nativeAction);
                var result = _members.StaticMethods.InvokeObjectMethod("google.(Ljava/lang/String;ILjava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", args);
                return global::Java.Lang.Object.GetObject<PrivaraPayException>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both local strings are freed even if the Java call throws.
                JNIEnv.DeleteLocalRef(nativeMessage);
                JNIEnv.DeleteLocalRef(nativeAction);
            }
        }

        /// <summary>
        /// Unlike Unavailable, no provider is passed; the Java method decides which provider the
        /// result reports.
        /// </summary>
        [Register("googleUnavailable", "(Ljava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", "")]
        public static unsafe PrivaraPayException GoogleUnavailable(string message, string reason)
        {
            IntPtr nativeMessage = JNIEnv.NewString(message);
            IntPtr nativeReason = JNIEnv.NewString(reason);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeMessage);
                args[1] = new JniArgumentValue(nativeReason);
                var result = _members.StaticMethods.InvokeObjectMethod("googleUnavailable.(Ljava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", args);
                return global::Java.Lang.Object.GetObject<PrivaraPayException>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
                JNIEnv.DeleteLocalRef(nativeReason);
            }
        }

        private static Delegate GetGetHashCodeHandler()
        {
            if (cb_hashCode == null)
                cb_hashCode = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetHashCode));
            return cb_hashCode;
        }

        private static int n_GetHashCode(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<PrivaraPayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.GetHashCode();
        }

        /// <summary>
        /// Returns the Java hashCode of this object rather than a managed identity hash.
        /// </summary>
        [Register("hashCode", "()I", "GetGetHashCodeHandler")]
        public override unsafe int GetHashCode()
        {
            return _members.InstanceMethods.InvokeVirtualInt32Method("hashCode.()I", this, null);
        }

        /// <summary>
        /// Takes the same arguments as Google but calls a different Java factory.
        /// </summary>
        [Register("samsung", "(Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", "")]
        public static unsafe PrivaraPayException Samsung(string message)
        {
            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMessage);
                var result = _members.StaticMethods.InvokeObjectMethod("samsung.(Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", args);
                return global::Java.Lang.Object.GetObject<PrivaraPayException>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }

        [Register("samsung", "(Ljava/lang/String;ILjava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", "")]
        public static unsafe PrivaraPayException Samsung(string message, int resolution, string action)
        {
            IntPtr nativeMessage = JNIEnv.NewString(message);
            IntPtr nativeAction = JNIEnv.NewString(action);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeMessage);
                args[1] = new JniArgumentValue(resolution);
                args[2] = new JniArgumentValue(nativeAction);
                var result = _members.StaticMethods.InvokeObjectMethod("samsung.(Ljava/lang/String;ILjava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", args);
                return global::Java.Lang.Object.GetObject<PrivaraPayException>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
                JNIEnv.DeleteLocalRef(nativeAction);
            }
        }

        [Register("samsungUnavailable", "(Ljava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", "")]
        public static unsafe PrivaraPayException SamsungUnavailable(string message, string reason)
        {
            IntPtr nativeMessage = JNIEnv.NewString(message);
            IntPtr nativeReason = JNIEnv.NewString(reason);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeMessage);
                args[1] = new JniArgumentValue(nativeReason);
                var result = _members.StaticMethods.InvokeObjectMethod("samsungUnavailable.(Ljava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", args);
                return global::Java.Lang.Object.GetObject<PrivaraPayException>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
                JNIEnv.DeleteLocalRef(nativeReason);
            }
        }

        private static Delegate GetToStringHandler()
        {
            if (cb_toString == null)
                cb_toString = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_ToString));
            return cb_toString;
        }

        /// <summary>
        /// Lets Java's toString reach an overriding managed ToString. The managed string is copied
        /// into a new Java local reference.
        /// </summary>
        private static IntPtr n_ToString(IntPtr jnienv, IntPtr native__this)
        {
            var self = global::Java.Lang.Object.GetObject<PrivaraPayException>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(self.ToString());
        }

        [Register("toString", "()Ljava/lang/String;", "GetToStringHandler")]
        public override unsafe string ToString()
        {
            // The text comes from Java toString, so string formatting of this exception in managed
            // code shows the Java representation.
            var result = _members.InstanceMethods.InvokeVirtualObjectMethod("toString.()Ljava/lang/String;", this, null);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Only factory that takes the provider explicitly. The args follow
        /// "(ILjava/lang/String;Ljava/lang/String;)": provider, message, reason.
        /// </summary>
        [Register("unavailable", "(ILjava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", "")]
        public static unsafe PrivaraPayException Unavailable(int provider, string message, string reason)
        {
            IntPtr nativeMessage = JNIEnv.NewString(message);
            IntPtr nativeReason = JNIEnv.NewString(reason);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(provider);
                args[1] = new JniArgumentValue(nativeMessage);
                args[2] = new JniArgumentValue(nativeReason);
                var result = _members.StaticMethods.InvokeObjectMethod("unavailable.(ILjava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/exception/PrivaraPayException;", args);
                return global::Java.Lang.Object.GetObject<PrivaraPayException>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
                // Both strings are released once the Java call has returned or thrown, since Java
                // no longer needs these local references.
                JNIEnv.DeleteLocalRef(nativeReason);
            }
        }
    }
}

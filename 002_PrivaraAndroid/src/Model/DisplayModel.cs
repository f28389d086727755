/*
 * Exposes two Java classes to C# through JNI peer wrappers: DisplayModel with its nested Builder,
 * and FreeModel. Each C# getter or method looks up the matching Java method by name and JNI
 * signature in a per-class JniPeerMembers table. It invokes that method on the wrapped Java
 * instance and turns the returned primitive or local reference into a managed value. For each Java
 * method there is also a static callback, built lazily by the handler method named in its Register
 * attribute, through which Java reaches a managed override. Construction either wraps an existing
 * Java handle or creates a new Java object and attaches it. Beyond the Java handle and the cached
 * callback delegates, no state is kept in C#.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Privara.Android;
using Privara.Android.Entity;

namespace Privara.Android.Model
{
    /// <summary>
    /// <para contains="en">The DisplayModel is used to support arbitrary data for the UI</para>
    /// </summary>
    /// <java-name>com/eldevex/sdk/pays/model/DisplayModel</java-name>
    [global::Android.Runtime.Register("com/eldevex/sdk/pays/model/DisplayModel", DoNotGenerateAcw = true)]
    public class DisplayModel : global::Java.Lang.Object, global::Privara.Android.Entity.IDisplayEntity
    {
        /// <summary>
        /// Per-class JNI lookup table keyed by the Java class name. Every property, method and
        /// constructor of DisplayModel resolves its Java method IDs through it, so this name and
        /// the one in the Register attribute on the class must agree, or each call fails at lookup.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/sdk/pays/model/DisplayModel", typeof(DisplayModel));

        /// <summary>
        /// Raw JNI handle of the Java class object, read from the same member table. It is internal
        /// so other wrappers in this assembly can pass the class reference into their own JNI
        /// calls.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the shared member table to the Java.Lang.Object base, which uses it for handle
        /// management and method dispatch on this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType, tells the base which Java class this wrapper binds. An instance
        /// whose managed type differs from ThresholdType is treated as a managed subclass when
        /// deciding how to dispatch calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type registered for this table, which is DisplayModel itself. The base
        /// compares it with the runtime type of the instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, such as the DisplayModel returned by
        /// Builder.Build, without creating another. The transfer value decides whether this wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        protected DisplayModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java DisplayModel through its no-argument constructor, signature ()V, and
        /// binds it to this managed object. The base call starts with no handle so that the steps
        /// below can supply one.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe DisplayModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already attached, for instance when Java
            // constructed the object and the runtime is now building its managed peer. Creating a
            // second Java instance here would replace that one, so construction stops.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Passes the runtime type instead of typeof(DisplayModel), so a managed subclass
                // gets an instance of its own Java class. The result is a JNI local reference to
                // the newly allocated object.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                // Attaches the object before the Java constructor runs, turning the local
                // reference into one this wrapper owns. Any callback into managed code during
                // construction then already finds its peer.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java ()V constructor on the attached object. Its signature must match
                // the one given to StartCreateInstance.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for Java calls into getAccentColor. It stays null until the handler
        /// method below is first asked for it.
        /// </summary>
        static Delegate cb_getAccentColor;

#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of AccentColor and used when a managed subclass
        /// overrides that property. The delegate is built on the first request and reused
        /// afterwards. JNINativeWrapper wraps n_GetAccentColor so that a managed exception is
        /// passed on to Java rather than escaping across the JNI boundary.
        /// </summary>
        static Delegate GetGetAccentColorHandler()
        {
            if (cb_getAccentColor == null)
                cb_getAccentColor = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAccentColor);
            return cb_getAccentColor;
        }

        /// <summary>
        /// Entry point Java calls with the JNI environment and the receiving Java object. It finds
        /// the managed peer for that object without taking over its reference, then reads
        /// AccentColor, which may be a managed override. The resulting Integer is returned as a new
        /// local reference for Java to consume.
        /// </summary>
        static IntPtr n_GetAccentColor(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DisplayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AccentColor);
        }
#pragma warning restore 0169

        /// <summary>
        /// The value is a boxed java.lang.Integer rather than an int, so the Java getter can hand
        /// back no value at all; check for null before unboxing.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer AccentColor
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DisplayModel']/method[@name='getAccentColor' and count(parameter)=0]"
            [Register("getAccentColor", "()Ljava/lang/Integer;", "GetGetAccentColorHandler")]
            get
            {
                try
                {
                    // The lookup key joins the Java method name to its JNI signature, here no
                    // arguments returning java.lang.Integer. For a plain DisplayModel the call is
                    // virtual. For a managed subclass it is made non-virtually, so an override
                    // that reads base.AccentColor reaches the Java implementation instead of
                    // recursing into itself.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAccentColor.()Ljava/lang/Integer;", this, null);
                    // TransferLocalRef gives the returned local reference to the wrapper lookup,
                    // which releases it, so repeated reads do not pile up JNI local references.
                    // The Integer wrapper is looked up or created for that Java object.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Callback cache for getAccentColorRes, following the same lazy pattern as the accent
        /// colour cache.
        /// </summary>
        static Delegate cb_getAccentColorRes;

#pragma warning disable 0169
        /// <summary>
        /// Supplies the callback registered for AccentColorRes overrides, building it on first use.
        /// </summary>
        static Delegate GetGetAccentColorResHandler()
        {
            if (cb_getAccentColorRes == null)
                cb_getAccentColorRes = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAccentColorRes);
            return cb_getAccentColorRes;
        }

        /// <summary>
        /// Resolves the peer for the Java receiver, reads AccentColorRes, and returns the Integer
        /// as a fresh local reference.
        /// </summary>
        static IntPtr n_GetAccentColorRes(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.DisplayModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DisplayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.AccentColorRes);
        }
#pragma warning restore 0169

        /// <summary>
        /// An independent read from getAccentColorRes. It uses the same boxed Integer type and the
        /// same reference handling as AccentColor.
        /// </summary>
        public virtual unsafe global::Java.Lang.Integer AccentColorRes
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DisplayModel']/method[@name='getAccentColorRes' and count(parameter)=0]"
            [Register("getAccentColorRes", "()Ljava/lang/Integer;", "GetGetAccentColorResHandler")]
            get
            {
                try
                {
                    // The signature ()Ljava/lang/Integer; must stay identical to the one in the
                    // Register attribute above, or the method lookup fails at the first read.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getAccentColorRes.()Ljava/lang/Integer;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <java-name>com/eldevex/sdk/pays/model/DisplayModel$Builder</java-name>
        [Register("com/eldevex/sdk/pays/model/DisplayModel$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Separate member table for the nested Java class DisplayModel$Builder, where the
            /// dollar sign is the JNI form of a nested class name. Sharing the outer table would
            /// resolve these methods on the wrong class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/sdk/pays/model/DisplayModel$Builder", typeof(Builder));

            /// <summary>
            /// Class handle for the Builder's own Java class, read from its own table.
            /// </summary>
            internal static IntPtr class_ref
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
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Peer type used in the Builder's dispatch decisions; here it is Builder rather than
            /// DisplayModel.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Builder handle, used when a Builder reaches managed code from
            /// Java.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java Builder with its no-argument constructor, in the same
            /// attach-then-construct order as DisplayModel's constructor.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Stops when a Java Builder is already attached, so an object activated from Java
                // keeps its original Java instance.
                if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                try
                {
                    // Allocates the Java instance for the actual runtime type, which may be a
                    // managed subclass of Builder.
                    var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                    // The handle must be set before FinishCreateInstance, because the constructor
                    // call is made on this attached object.
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("()V", this, null);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cached callback for overrides of accentColor(int).
            /// </summary>
            static Delegate cb_accentColor_I;

#pragma warning disable 0169
            /// <summary>
            /// Builds the delegate on first request. Its Func shape takes the environment, the
            /// receiver and an int and returns a handle, which mirrors the JNI signature
            /// (I)Ljava/lang/Object;.
            /// </summary>
            static Delegate GetAccentColor_IHandler()
            {
                if (cb_accentColor_I == null)
                    cb_accentColor_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_AccentColor_I);
                return cb_accentColor_I;
            }

            /// <summary>
            /// Java-to-managed path for accentColor. The int argument arrives unchanged, the
            /// managed Builder is found for the receiver, and the returned object goes back to Java
            /// as a new local reference.
            /// </summary>
            static IntPtr n_AccentColor_I(IntPtr jnienv, IntPtr native__this, int this_)
            {
                global::Privara.Android.Model.DisplayModel.Builder __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AccentColor(this_));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DisplayModel.Builder']/method[@name='accentColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("accentColor", "(I)Ljava/lang/Object;", "GetAccentColor_IHandler")]
            public virtual unsafe global::Java.Lang.Object AccentColor(int this_)
            {
                try
                {
                    // One JNI argument slot is allocated on the stack for the single int. It lives
                    // only for this call, so nothing needs freeing afterwards.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Slot order must follow the parameter order in the signature. With one int
                    // parameter only slot zero is used, so passing 5 puts 5 in that slot.
                    __args[0] = new JniArgumentValue(this_);
                    // Calls accentColor with the given int and receives whatever object Java
                    // returns. The binding types the result only as Java.Lang.Object, so chaining
                    // further Builder calls on it needs a cast.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("accentColor.(I)Ljava/lang/Object;", this, __args);
                    // Takes ownership of the returned local reference and finds or creates a
                    // managed wrapper of the general object type.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cached callback for overrides of accentColorRes(int).
            /// </summary>
            static Delegate cb_accentColorRes_I;

#pragma warning disable 0169
            /// <summary>
            /// Lazily builds the native delegate used when a subclass overrides AccentColorRes.
            /// </summary>
            static Delegate GetAccentColorRes_IHandler()
            {
                if (cb_accentColorRes_I == null)
                    cb_accentColorRes_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr>)n_AccentColorRes_I);
                return cb_accentColorRes_I;
            }

            /// <summary>
            /// Forwards a Java call of accentColorRes to the managed method, passing the int
            /// straight through and returning the result as a local reference.
            /// </summary>
            static IntPtr n_AccentColorRes_I(IntPtr jnienv, IntPtr native__this, int this_)
            {
                global::Privara.Android.Model.DisplayModel.Builder __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AccentColorRes(this_));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DisplayModel.Builder']/method[@name='accentColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register("accentColorRes", "(I)Ljava/lang/Object;", "GetAccentColorRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object AccentColorRes(int this_)
            {
                try
                {
                    // Uses the same single-slot argument buffer as AccentColor. This wrapper
                    // applies no range check, so the int is passed to Java exactly as given.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(this_);
                    // Invokes accentColorRes(I) with the stacked argument. As with accentColor,
                    // the return is typed only as Object.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("accentColorRes.(I)Ljava/lang/Object;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cached callback for overrides of build().
            /// </summary>
            static Delegate cb_build;

#pragma warning disable 0169
            /// <summary>
            /// Creates the build callback delegate on first use and returns the cached one
            /// afterwards.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Build);
                return cb_build;
            }

            /// <summary>
            /// Lets Java reach a managed override of Build. It resolves the Builder peer and
            /// returns the built DisplayModel's handle as a local reference.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                global::Privara.Android.Model.DisplayModel.Builder __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='DisplayModel.Builder']/method[@name='build' and count(parameter)=0]"
            [Register("build", "()Lcom/eldevex/sdk/pays/model/DisplayModel;", "GetBuildHandler")]
            public virtual unsafe global::Privara.Android.Model.DisplayModel Build()
            {
                try
                {
                    // Calls build on the Java Builder. The signature declares the DisplayModel
                    // class of the same Java package as the result, which is why the result can be
                    // wrapped as the managed DisplayModel type.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("build.()Lcom/eldevex/sdk/pays/model/DisplayModel;", this, null);
                    // Wraps the returned Java DisplayModel and takes over its local reference. A
                    // managed peer that already exists for that Java object is reused; otherwise
                    // one is made through the protected handle constructor.
                    return global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DisplayModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }
    }

    /// <summary>
    /// <para contains="en">A Java bean containing free text, integer and decimal values</para>
    /// </summary>
    /// <java-name>com/eldevex/sdk/pays/model/FreeModel</java-name>
    [Register("com/eldevex/sdk/pays/model/FreeModel", DoNotGenerateAcw = true)]
    public class FreeModel : global::Java.Lang.Object, global::Privara.Android.Entity.IFreeTextEntity
    {
        /// <summary>
        /// Member table for the Java FreeModel class. All twelve getters below read through it: two
        /// doubles, two ints and eight strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/sdk/pays/model/FreeModel", typeof(FreeModel));

        /// <summary>
        /// Class handle for FreeModel, resolved through the member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Declares the FreeModel Java class as the peer class for the base's dispatch decisions.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java FreeModel handle without creating a new Java object.
        /// </summary>
        protected FreeModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java FreeModel through ()V. This wrapper exposes only getters, so every
        /// value comes from the Java side.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe FreeModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already attached.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // Allocates for the runtime type, so a managed subclass maps to its own Java
                // class.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object)this).GetType(), null);
                // Binds the new object to this wrapper before its Java constructor runs.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the bound object.
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached callback for getDec1.
        /// </summary>
        static Delegate cb_getDec1;

#pragma warning disable 0169
        /// <summary>
        /// The callback shape returns a double directly, because primitives cross JNI by value and
        /// leave no reference to manage.
        /// </summary>
        static Delegate GetGetDec1Handler()
        {
            if (cb_getDec1 == null)
                cb_getDec1 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetDec1);
            return cb_getDec1;
        }

        /// <summary>
        /// Returns the managed Dec1 value straight to Java, with no handle conversion.
        /// </summary>
        static double n_GetDec1(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dec1;
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getDec1 through the ()D signature, a Java double with no arguments.
        /// </summary>
        public virtual unsafe double Dec1
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getDec1' and count(parameter)=0]"
            [Register("getDec1", "()D", "GetGetDec1Handler")]
            get
            {
                try
                {

                    // A primitive result needs no ownership handling, unlike the object getters.
                    // The double comes back exactly as Java produced it, including NaN or
                    // infinity.
                    double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod("getDec1.()D", this, null);
                    return __ret;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getDec2.
        /// </summary>
        static Delegate cb_getDec2;

#pragma warning disable 0169
        /// <summary>
        /// Builds the getDec2 callback delegate once and then reuses it.
        /// </summary>
        static Delegate GetGetDec2Handler()
        {
            if (cb_getDec2 == null)
                cb_getDec2 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, double>)n_GetDec2);
            return cb_getDec2;
        }

        /// <summary>
        /// Forwards Java's getDec2 call to the managed Dec2 property, which may be overridden.
        /// </summary>
        static double n_GetDec2(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Dec2;
        }
#pragma warning restore 0169

        public virtual unsafe double Dec2
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getDec2' and count(parameter)=0]"
            [Register("getDec2", "()D", "GetGetDec2Handler")]
            get
            {
                try
                {

                    // The same ()D call as Dec1, this time for the second decimal value.
                    double __ret = _members.InstanceMethods.InvokeVirtualDoubleMethod("getDec2.()D", this, null);
                    return __ret;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getInt1.
        /// </summary>
        static Delegate cb_getInt1;

#pragma warning disable 0169
        static Delegate GetGetInt1Handler()
        {
            if (cb_getInt1 == null)
                cb_getInt1 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetInt1);
            return cb_getInt1;
        }

        /// <summary>
        /// Passes the managed Int1 value back to Java as a jint.
        /// </summary>
        static int n_GetInt1(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Int1;
        }
#pragma warning restore 0169

        public virtual unsafe int Int1
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getInt1' and count(parameter)=0]"
            [Register("getInt1", "()I", "GetGetInt1Handler")]
            get
            {
                try
                {

                    // Uses the Int32 invoke variant because the signature ends in I, a 32-bit Java
                    // int; any value in the int range passes through unchanged.
                    int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getInt1.()I", this, null);
                    return __ret;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getInt2.
        /// </summary>
        static Delegate cb_getInt2;

#pragma warning disable 0169
        static Delegate GetGetInt2Handler()
        {
            if (cb_getInt2 == null)
                cb_getInt2 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetInt2);
            return cb_getInt2;
        }

        /// <summary>
        /// Passes the managed Int2 value back to Java.
        /// </summary>
        static int n_GetInt2(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.Int2;
        }
#pragma warning restore 0169

        public virtual unsafe int Int2
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getInt2' and count(parameter)=0]"
            [Register("getInt2", "()I", "GetGetInt2Handler")]
            get
            {
                try
                {

                    int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getInt2.()I", this, null);
                    return __ret;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getText1.
        /// </summary>
        static Delegate cb_getText1;

#pragma warning disable 0169
        /// <summary>
        /// Builds the getText1 callback once. Its return type is a handle because strings are Java
        /// objects.
        /// </summary>
        static Delegate GetGetText1Handler()
        {
            if (cb_getText1 == null)
                cb_getText1 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText1);
            return cb_getText1;
        }

        /// <summary>
        /// Converts the managed Text1 string into a new Java string for the caller. Unlike the
        /// object callbacks, this makes a fresh Java string rather than returning a handle to an
        /// existing peer.
        /// </summary>
        static IntPtr n_GetText1(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Text1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Reads getText1, signature ()Ljava/lang/String;.
        /// </summary>
        public virtual unsafe string Text1
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getText1' and count(parameter)=0]"
            [Register("getText1", "()Ljava/lang/String;", "GetGetText1Handler")]
            get
            {
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getText1.()Ljava/lang/String;", this, null);
                    // Copies the Java string into a managed string and releases the local
                    // reference, so the C# value no longer depends on the Java object.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getText2.
        /// </summary>
        static Delegate cb_getText2;

#pragma warning disable 0169
        static Delegate GetGetText2Handler()
        {
            if (cb_getText2 == null)
                cb_getText2 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText2);
            return cb_getText2;
        }

        /// <summary>
        /// Java-side entry for getText2, which turns the managed Text2 into a new Java string.
        /// </summary>
        static IntPtr n_GetText2(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Text2);
        }
#pragma warning restore 0169

        public virtual unsafe string Text2
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getText2' and count(parameter)=0]"
            [Register("getText2", "()Ljava/lang/String;", "GetGetText2Handler")]
            get
            {
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getText2.()Ljava/lang/String;", this, null);
                    // Copies the returned Java string and releases its reference, as Text1 does.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getText3.
        /// </summary>
        static Delegate cb_getText3;

#pragma warning disable 0169
        static Delegate GetGetText3Handler()
        {
            if (cb_getText3 == null)
                cb_getText3 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText3);
            return cb_getText3;
        }

        /// <summary>
        /// Forwards getText3 to the managed Text3 property, returning a new Java string.
        /// </summary>
        static IntPtr n_GetText3(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Text3);
        }
#pragma warning restore 0169

        public virtual unsafe string Text3
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getText3' and count(parameter)=0]"
            [Register("getText3", "()Ljava/lang/String;", "GetGetText3Handler")]
            get
            {
                try
                {
                    // Calls getText3; a signature typo here would only show up as a failed lookup
                    // on the first read.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getText3.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getText4.
        /// </summary>
        static Delegate cb_getText4;

#pragma warning disable 0169
        static Delegate GetGetText4Handler()
        {
            if (cb_getText4 == null)
                cb_getText4 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText4);
            return cb_getText4;
        }

        /// <summary>
        /// Converts Text4 for a Java caller reaching a managed override.
        /// </summary>
        static IntPtr n_GetText4(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Text4);
        }
#pragma warning restore 0169

        public virtual unsafe string Text4
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getText4' and count(parameter)=0]"
            [Register("getText4", "()Ljava/lang/String;", "GetGetText4Handler")]
            get
            {
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getText4.()Ljava/lang/String;", this, null);
                    // Turns the returned Java string into a managed copy and releases its local
                    // reference.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getText5.
        /// </summary>
        static Delegate cb_getText5;

#pragma warning disable 0169
        static Delegate GetGetText5Handler()
        {
            if (cb_getText5 == null)
                cb_getText5 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText5);
            return cb_getText5;
        }

        /// <summary>
        /// Forwards getText5 to the managed Text5 property.
        /// </summary>
        static IntPtr n_GetText5(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Text5);
        }
#pragma warning restore 0169

        public virtual unsafe string Text5
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getText5' and count(parameter)=0]"
            [Register("getText5", "()Ljava/lang/String;", "GetGetText5Handler")]
            get
            {
                try
                {
                    // Reads getText5 with the shared string signature.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getText5.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getText6.
        /// </summary>
        static Delegate cb_getText6;

#pragma warning disable 0169
        static Delegate GetGetText6Handler()
        {
            if (cb_getText6 == null)
                cb_getText6 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText6);
            return cb_getText6;
        }

        /// <summary>
        /// Creates a Java string from the managed Text6 value.
        /// </summary>
        static IntPtr n_GetText6(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Text6);
        }
#pragma warning restore 0169

        public virtual unsafe string Text6
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getText6' and count(parameter)=0]"
            [Register("getText6", "()Ljava/lang/String;", "GetGetText6Handler")]
            get
            {
                try
                {
                    // Invokes getText6 on the wrapped instance.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getText6.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getText7.
        /// </summary>
        static Delegate cb_getText7;

#pragma warning disable 0169
        static Delegate GetGetText7Handler()
        {
            if (cb_getText7 == null)
                cb_getText7 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText7);
            return cb_getText7;
        }

        /// <summary>
        /// Forwards getText7 to the managed property.
        /// </summary>
        static IntPtr n_GetText7(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Text7);
        }
#pragma warning restore 0169

        public virtual unsafe string Text7
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getText7' and count(parameter)=0]"
            [Register("getText7", "()Ljava/lang/String;", "GetGetText7Handler")]
            get
            {
                try
                {
                    // Invokes getText7; the result is copied out on the next line.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getText7.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Cached callback for getText8, the last of the eight text slots.
        /// </summary>
        static Delegate cb_getText8;

#pragma warning disable 0169
        static Delegate GetGetText8Handler()
        {
            if (cb_getText8 == null)
                cb_getText8 = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetText8);
            return cb_getText8;
        }

        /// <summary>
        /// Converts the managed Text8 into a new Java string for the caller.
        /// </summary>
        static IntPtr n_GetText8(IntPtr jnienv, IntPtr native__this)
        {
            global::Privara.Android.Model.FreeModel __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.FreeModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.Text8);
        }
#pragma warning restore 0169

        public virtual unsafe string Text8
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.model']/class[@name='FreeModel']/method[@name='getText8' and count(parameter)=0]"
            [Register("getText8", "()Ljava/lang/String;", "GetGetText8Handler")]
            get
            {
                try
                {
                    // Invokes getText8, the final text getter.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getText8.()Ljava/lang/String;", this, null);
                    // Copies the string out and releases the Java local reference before
                    // returning.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }
    }
}

/*
 * Exposes a Java card display model and its nested builder to managed code, with both halves going
 * through JNI. Each managed getter or builder method calls the Java method named in its Register
 * attribute through a static JniPeerMembers table. Each static handler and n_ method does the
 * reverse: it lets Java calls reach a managed override of that member. Values cross as JNI
 * handles: results from Java are wrapped by GetObject or GetString, which take over the returned
 * local reference, and values sent to Java become new local references. A caller creates a
 * Builder, chains setters that each return a Builder, then calls Build, whose result is typed as
 * the base DisplayModel.
 */
using System;
using Android.Runtime;

namespace Privara.Android.Model
{
    // Provides information about the branding display data that is needed on a per-card basis
    [global::Android.Runtime.Register("com/eldevex/sdk/pays/model/CardDisplayModel", DoNotGenerateAcw = true)]
    public class CardDisplayModel : global::Privara.Android.Model.DisplayModel, global::Privara.Android.Entity.ICardDisplayEntity
    {
        /// <summary>
        /// Binds CardDisplayModel to its Java class by JNI name, and every constructor call and
        /// method lookup in the outer class resolves through this single table. Builder keeps a
        /// separate table for its own nested Java class.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/eldevex/sdk/pays/model/CardDisplayModel", typeof(CardDisplayModel));

        /// <summary>
        /// Raw JNI class handle taken from the same peer type that ThresholdClass reports.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning this type's own table instead of DisplayModel's makes the inherited invocation
        /// helpers resolve method ids against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this class and managed type to the inherited
        /// peer machinery; overriding both keeps it from using DisplayModel's values for instances
        /// of this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, for instance when GetObject below turns a
        /// handle into a CardDisplayModel; transfer decides whether the new wrapper takes over the
        /// given reference or makes its own.
        /// </summary>
        protected CardDisplayModel(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Starts from IntPtr.Zero so no Java object exists yet, then builds one through the
        /// no-argument Java constructor named by the ()V descriptor.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe CardDisplayModel() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A handle is already set when the runtime creates this managed peer for a Java object
            // that already exists; returning here keeps that object as the peer instead of making
            // a second one.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            try
            {
                // The runtime type is passed rather than typeof(CardDisplayModel), so a managed
                // subclass gets an object of its own Java class and its overrides can be reached
                // from Java.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
                // TransferLocalRef lets this wrapper take over the local reference from
                // StartCreateInstance; FinishCreateInstance then completes construction for the
                // same descriptor, so these three calls must stay in this order.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of the CardForegroundColor getter, null
        /// until the runtime first asks the handler for it.
        /// </summary>
        static Delegate cb_getCardForegroundColor;

        /// <summary>
        /// The getter's Register attribute names this handler, which the runtime calls when a
        /// managed subclass overrides the getter. The null check means the delegate is made once
        /// and reused on later calls. The delegate type takes the JNI environment and receiver and
        /// returns a handle, matching n_GetCardForegroundColor.
        /// </summary>
        static Delegate GetGetCardForegroundColorHandler()
        {
            if (cb_getCardForegroundColor == null)
                cb_getCardForegroundColor = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCardForegroundColor));
            return cb_getCardForegroundColor;
        }

        /// <summary>
        /// Runs when Java calls getCardForegroundColor on a managed subclass. The receiver handle
        /// belongs to the JNI caller, so DoNotTransfer wraps it without taking it over. The virtual
        /// property then runs the override. ToLocalJniHandle turns the Integer into a new local
        /// reference for the caller, and a null Integer becomes IntPtr.Zero, which Java sees as
        /// null.
        /// </summary>
        static IntPtr n_GetCardForegroundColor(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CardForegroundColor);
        }

        // The foreground color for the text on the card, as an Integer colot 
        public virtual unsafe global::Java.Lang.Integer CardForegroundColor
        {
            [global::Android.Runtime.Register("getCardForegroundColor", "()Ljava/lang/Integer;", "GetGetCardForegroundColorHandler")]
            get
            {
                // The id joins the Java method name and its JNI descriptor; both must match the
                // Java class exactly or the method lookup fails at call time. The return type is a
                // boxed java.lang.Integer, not a primitive int, so the value can be null.
                const string __id = "getCardForegroundColor.()Ljava/lang/Integer;";

                try
                {
                    // A virtual JNI call is used so an override in a Java subclass is honored; no
                    // arguments are passed, hence null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef makes GetObject take over and release the local reference
                    // returned by the call; a zero handle yields null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Raw resource integer value of the Color
        static Delegate cb_getCardForegroundColorRes;

        /// <summary>
        /// Handler for the CardForegroundColorRes getter, lazily creating its delegate the same way
        /// as the handler above it.
        /// </summary>
        static Delegate GetGetCardForegroundColorResHandler()
        {
            if (cb_getCardForegroundColorRes == null)
                cb_getCardForegroundColorRes = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCardForegroundColorRes));
            return cb_getCardForegroundColorRes;
        }

        /// <summary>
        /// Forwards a Java call of getCardForegroundColorRes to the managed property and returns
        /// the Integer as a new local reference, or IntPtr.Zero for null.
        /// </summary>
        static IntPtr n_GetCardForegroundColorRes(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CardForegroundColorRes);
        }

        public virtual unsafe global::Java.Lang.Integer CardForegroundColorRes
        {
            [global::Android.Runtime.Register("getCardForegroundColorRes", "()Ljava/lang/Integer;", "GetGetCardForegroundColorResHandler")]
            get
            {
                // Read like CardForegroundColor: a virtual JNI call with no arguments, whose
                // returned Integer may be null when Java has no value.
                const string __id = "getCardForegroundColorRes.()Ljava/lang/Integer;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // The Bitmap of a generic card image
        // In general it should look like just the card itself, with no round corners or any extra fluff
        static Delegate cb_getCardImage;

        /// <summary>
        /// Handler for the CardImage getter; the delegate is built on the first request and then
        /// reused.
        /// </summary>
        static Delegate GetGetCardImageHandler()
        {
            if (cb_getCardImage == null)
                cb_getCardImage = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCardImage));
            return cb_getCardImage;
        }

        /// <summary>
        /// Converts a managed Bitmap returned by an override into a local reference for the Java
        /// caller; a null bitmap becomes Java null.
        /// </summary>
        static IntPtr n_GetCardImage(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CardImage);
        }

        public virtual unsafe global::Android.Graphics.Bitmap CardImage
        {
            [global::Android.Runtime.Register("getCardImage", "()Landroid/graphics/Bitmap;", "GetGetCardImageHandler")]
            get
            {
                // Returns the Java Bitmap as a managed Bitmap, or null when the Java getter
                // returns null.
                const string __id = "getCardImage.()Landroid/graphics/Bitmap;";

                try
                {
                    // The Bitmap is handled as an object reference, so the same call and ownership
                    // rules apply as for the Integer getters.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // The Drawable image of a generic card image
        // In general it should look like just the card itself, with no round corners or any extra fluff
        static Delegate cb_getCardImageDrawable;

        /// <summary>
        /// Handler for the CardImageDrawable getter, lazily caching its delegate.
        /// </summary>
        static Delegate GetGetCardImageDrawableHandler()
        {
            if (cb_getCardImageDrawable == null)
                cb_getCardImageDrawable = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCardImageDrawable));
            return cb_getCardImageDrawable;
        }

        /// <summary>
        /// Turns the Drawable from a managed override into a local reference for Java, or
        /// IntPtr.Zero when it is null.
        /// </summary>
        static IntPtr n_GetCardImageDrawable(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CardImageDrawable);
        }

        public virtual unsafe global::Android.Graphics.Drawables.Drawable CardImageDrawable
        {
            [global::Android.Runtime.Register("getCardImageDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetCardImageDrawableHandler")]
            get
            {
                // Returns the Java Drawable wrapped as a managed Drawable, or null.
                const string __id = "getCardImageDrawable.()Landroid/graphics/drawable/Drawable;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // The resource id of the Drawable image of a generic card image
        // In general it should look like just the card itself, with no round corners or any extra fluff
        static Delegate cb_getCardImageDrawableRes;

        /// <summary>
        /// Handler for the CardImageDrawableRes getter, lazily caching its delegate.
        /// </summary>
        static Delegate GetGetCardImageDrawableResHandler()
        {
            if (cb_getCardImageDrawableRes == null)
                cb_getCardImageDrawableRes = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCardImageDrawableRes));
            return cb_getCardImageDrawableRes;
        }

        /// <summary>
        /// Returns the override's Integer resource id to Java as a local reference; null is sent as
        /// IntPtr.Zero.
        /// </summary>
        static IntPtr n_GetCardImageDrawableRes(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.CardImageDrawableRes);
        }

        public virtual unsafe global::Java.Lang.Integer CardImageDrawableRes
        {
            [global::Android.Runtime.Register("getCardImageDrawableRes", "()Ljava/lang/Integer;", "GetGetCardImageDrawableResHandler")]
            get
            {
                // The descriptor returns a boxed Integer, so a missing resource id comes back as
                // null rather than as zero.
                const string __id = "getCardImageDrawableRes.()Ljava/lang/Integer;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // The url String of a generic card image
        // In general it should look like a valid image URL of just the card itself, with no round corners or any extra fluff
        static Delegate cb_getCardImageUrl;

        /// <summary>
        /// Handler for the CardImageUrl getter, lazily caching its delegate.
        /// </summary>
        static Delegate GetGetCardImageUrlHandler()
        {
            if (cb_getCardImageUrl == null)
                cb_getCardImageUrl = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_GetCardImageUrl));
            return cb_getCardImageUrl;
        }

        /// <summary>
        /// A managed string has no JNI handle of its own, so NewString makes a Java string copy as
        /// a new local reference for the caller; a null string returns IntPtr.Zero.
        /// </summary>
        static IntPtr n_GetCardImageUrl(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString(__this.CardImageUrl);
        }

        public virtual unsafe string CardImageUrl
        {
            [global::Android.Runtime.Register("getCardImageUrl", "()Ljava/lang/String;", "GetGetCardImageUrlHandler")]
            get
            {
                // Same virtual call pattern as the other getters, but the result is converted as a
                // string instead of being wrapped as an object.
                const string __id = "getCardImageUrl.()Ljava/lang/String;";

                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetString copies the Java string into a managed string and, with
                    // TransferLocalRef, releases the returned local reference; a null Java string
                    // gives null.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        // Builder to help in the creation of the BrandedDisplayModel object
        [global::Android.Runtime.Register("com/eldevex/sdk/pays/model/CardDisplayModel$Builder", DoNotGenerateAcw = true)]
        public new class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Separate peer table for the nested Java Builder class; every Builder constructor and
            /// method resolves here, not through the outer class's table.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/eldevex/sdk/pays/model/CardDisplayModel$Builder", typeof(Builder));

            internal static IntPtr class_ref
            {
                // Raw JNI class handle of the Java Builder class, read from this nested table.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                // Builder's own table is returned, so calls made through the inherited helpers
                // resolve against the Java Builder class.
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                // As in the outer class, these two overrides report the Builder's Java class and
                // managed type to the peer machinery.
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Builder, for instance when a setter's returned handle is
            /// turned into a managed Builder by GetObject.
            /// </summary>
            protected Builder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Builder() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Uses the same steps as the outer constructor: it does nothing if a handle is
                // already set, and otherwise creates a Java Builder of the runtime type with no
                // arguments.
                const string __id = "()V";

                if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                    return;

                try
                {
                    // The runtime type is passed so a managed Builder subclass gets its own Java
                    // class.
                    var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(__id, this, null);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed path of AccentColor, created on the first
            /// request.
            /// </summary>
            static Delegate cb_accentColor_I;

            /// <summary>
            /// The null check creates the delegate only once; its type takes the environment,
            /// receiver and one int, matching n_AccentColor_I.
            /// </summary>
            static Delegate GetAccentColor_IHandler()
            {
                if (cb_accentColor_I == null)
                    cb_accentColor_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_AccentColor_I));
                return cb_accentColor_I;
            }

            /// <summary>
            /// JNI passes the int by value, so this_ goes to the managed override unchanged.
            /// Whatever object the override returns is handed back as a new local reference.
            /// </summary>
            static IntPtr n_AccentColor_I(IntPtr jnienv, IntPtr native__this, int this_)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AccentColor(this_));
            }

            // Any wanted accent color (to be used in components like progress bars or buttons, ints, resource_id, or some sort of at-runtime color provider), or null
            [global::Android.Runtime.Register("accentColor", "(I)Ljava/lang/Object;", "GetAccentColor_IHandler")]
            public virtual unsafe global::Java.Lang.Object AccentColor(int this_)
            {
                // The descriptor takes a Java int and returns a plain java.lang.Object, so the
                // result is typed Java.Lang.Object rather than Builder.
                const string __id = "accentColor.(I)Ljava/lang/Object;";

                try
                {
                    // One argument slot on the stack holds the int as a JNI primitive; no JNI
                    // reference is created, so finally has nothing to release.
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(this_);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    // The returned local reference is taken over by GetObject, and a zero handle
                    // gives null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Any wanted accent color (to be used in components like progress bars or buttons, ints, resource_id, or some sort of at-runtime color provider), or null
            static Delegate cb_accentColorRes_I;

            /// <summary>
            /// Handler for AccentColorRes, lazily caching a delegate with the same int-argument
            /// shape as AccentColor.
            /// </summary>
            static Delegate GetAccentColorRes_IHandler()
            {
                if (cb_accentColorRes_I == null)
                    cb_accentColorRes_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_AccentColorRes_I));
                return cb_accentColorRes_I;
            }

            /// <summary>
            /// Passes this_ to the managed AccentColorRes override and returns its object to Java
            /// as a local reference.
            /// </summary>
            static IntPtr n_AccentColorRes_I(IntPtr jnienv, IntPtr native__this, int this_)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.AccentColorRes(this_));
            }

            [global::Android.Runtime.Register("accentColorRes", "(I)Ljava/lang/Object;", "GetAccentColorRes_IHandler")]
            public virtual unsafe global::Java.Lang.Object AccentColorRes(int this_)
            {
                // Like AccentColor, this takes one int, returns a plain Object, and is invoked
                // virtually so Java overrides apply.
                const string __id = "accentColorRes.(I)Ljava/lang/Object;";

                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(this_);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // Build a BrdandedDisplayModel based on the fields from this builder
            static Delegate cb_build;

            /// <summary>
            /// Handler for Build, lazily caching a delegate that takes no extra arguments.
            /// </summary>
            static Delegate GetBuildHandler()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PP_L(n_Build));
                return cb_build;
            }

            /// <summary>
            /// Runs a managed override of Build when Java calls build, returning the resulting
            /// model as a local reference or IntPtr.Zero for null.
            /// </summary>
            static IntPtr n_Build(IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.Build());
            }

            [global::Android.Runtime.Register("build", "()Lcom/eldevex/sdk/pays/model/DisplayModel;", "GetBuildHandler")]
            public virtual unsafe global::Privara.Android.Model.DisplayModel Build()
            {
                // The descriptor returns DisplayModel, so the result is typed as the base class;
                // code that needs CardDisplayModel members has to cast it.
                const string __id = "build.()Lcom/eldevex/sdk/pays/model/DisplayModel;";

                try
                {
                    // Build takes no arguments and uses whatever values earlier setter calls
                    // stored on the Java Builder.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Privara.Android.Model.DisplayModel>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // * The foreground color for the text on the card, as an Integer color
            static Delegate cb_cardForegroundColor_I;

            /// <summary>
            /// Handler for the CardForegroundColor setter, lazily caching its int-argument
            /// delegate.
            /// </summary>
            static Delegate GetCardForegroundColor_IHandler()
            {
                if (cb_cardForegroundColor_I == null)
                    cb_cardForegroundColor_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_CardForegroundColor_I));
                return cb_cardForegroundColor_I;
            }

            /// <summary>
            /// Sends the int color to the managed override and returns the Builder it yields to
            /// Java as a local reference.
            /// </summary>
            static IntPtr n_CardForegroundColor_I(IntPtr jnienv, IntPtr native__this, int color)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.CardForegroundColor(color));
            }

            [global::Android.Runtime.Register("cardForegroundColor", "(I)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;", "GetCardForegroundColor_IHandler")]
            public virtual unsafe global::Privara.Android.Model.CardDisplayModel.Builder CardForegroundColor(int color)
            {
                // Takes a primitive int color, so unlike the getter it cannot pass null. The
                // Builder returned by Java allows setter calls to be chained.
                const string __id = "cardForegroundColor.(I)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;";

                try
                {
                    // The int goes in a one-slot stack argument array; no reference is made, so no
                    // cleanup is needed.
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(color);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    // The returned Builder handle is taken over by GetObject and wrapped as a
                    // managed Builder.
                    return global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // * The foreground color for the text on the card, as an IdRes
            static Delegate cb_cardForegroundColorRes_I;

            /// <summary>
            /// Handler for CardForegroundColorRes, lazily caching its int-argument delegate.
            /// </summary>
            static Delegate GetCardForegroundColorRes_IHandler()
            {
                if (cb_cardForegroundColorRes_I == null)
                    cb_cardForegroundColorRes_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_CardForegroundColorRes_I));
                return cb_cardForegroundColorRes_I;
            }

            /// <summary>
            /// Passes colorRes to the managed override and returns the resulting Builder to Java.
            /// </summary>
            static IntPtr n_CardForegroundColorRes_I(IntPtr jnienv, IntPtr native__this, int colorRes)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.CardForegroundColorRes(colorRes));
            }

            [global::Android.Runtime.Register("cardForegroundColorRes", "(I)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;", "GetCardForegroundColorRes_IHandler")]
            public virtual unsafe global::Privara.Android.Model.CardDisplayModel.Builder CardForegroundColorRes(int colorRes)
            {
                // Same shape as CardForegroundColor, but it sends colorRes to the Java
                // cardForegroundColorRes method.
                const string __id = "cardForegroundColorRes.(I)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;";

                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(colorRes);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // The Bitmap of a generic card image
            // In general it should look like just the card itself, with no round corners or any extra fluff
            static Delegate cb_cardImage_Landroid_graphics_Bitmap_;

            /// <summary>
            /// Handler for CardImage; its delegate takes an object handle as the extra argument
            /// instead of an int.
            /// </summary>
            static Delegate GetCardImage_Landroid_graphics_Bitmap_Handler()
            {
                if (cb_cardImage_Landroid_graphics_Bitmap_ == null)
                    cb_cardImage_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_CardImage_Landroid_graphics_Bitmap_));
                return cb_cardImage_Landroid_graphics_Bitmap_;
            }

            /// <summary>
            /// Both the receiver and bitmap handles belong to the JNI caller, so each is wrapped
            /// with DoNotTransfer and not released here; a zero bitmap handle yields null.
            /// </summary>
            static IntPtr n_CardImage_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_bitmap)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var bitmap = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_bitmap, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.CardImage(bitmap));
                return __ret;
            }

            [global::Android.Runtime.Register("cardImage", "(Landroid/graphics/Bitmap;)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;", "GetCardImage_Landroid_graphics_Bitmap_Handler")]
            public virtual unsafe global::Privara.Android.Model.CardDisplayModel.Builder CardImage(global::Android.Graphics.Bitmap? bitmap)
            {
                // The bitmap may be null, which clears or leaves unset the image on the Java side
                // according to that Java method.
                const string __id = "cardImage.(Landroid/graphics/Bitmap;)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;";

                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null bitmap is sent as IntPtr.Zero, which Java reads as null; otherwise
                    // the wrapper's existing handle is passed and no new reference is created.
                    __args[0] = new global::Java.Interop.JniArgumentValue(bitmap == null ? IntPtr.Zero : ((global::Java.Lang.Object)bitmap).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the bitmap wrapper reachable until the Java call has returned, so it
                    // cannot be collected and its handle released while Java is still using the
                    // raw handle passed above.
                    GC.KeepAlive(bitmap);
                }
            }

            // The Drawable image of a generic card image
            // In general it should look like just the card itself, with no round corners or any extra fluff
            static Delegate cb_cardImageDrawable_Landroid_graphics_drawable_Drawable_;

            /// <summary>
            /// Handler for CardImageDrawable, lazily caching a delegate that takes one object
            /// handle.
            /// </summary>
            static Delegate GetCardImageDrawable_Landroid_graphics_drawable_Drawable_Handler()
            {
                if (cb_cardImageDrawable_Landroid_graphics_drawable_Drawable_ == null)
                    cb_cardImageDrawable_Landroid_graphics_drawable_Drawable_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_CardImageDrawable_Landroid_graphics_drawable_Drawable_));
                return cb_cardImageDrawable_Landroid_graphics_drawable_Drawable_;
            }

            /// <summary>
            /// Wraps the caller-owned drawable handle with DoNotTransfer and returns the override's
            /// Builder as a local reference.
            /// </summary>
            static IntPtr n_CardImageDrawable_Landroid_graphics_drawable_Drawable_(IntPtr jnienv, IntPtr native__this, IntPtr native_drawable)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var drawable = global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable>(native_drawable, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.CardImageDrawable(drawable));
                return __ret;
            }

            [global::Android.Runtime.Register("cardImageDrawable", "(Landroid/graphics/drawable/Drawable;)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;", "GetCardImageDrawable_Landroid_graphics_drawable_Drawable_Handler")]
            public virtual unsafe global::Privara.Android.Model.CardDisplayModel.Builder CardImageDrawable(global::Android.Graphics.Drawables.Drawable? drawable)
            {
                // The Drawable is passed by its existing handle, using the same null and
                // keep-alive rules as CardImage.
                const string __id = "cardImageDrawable.(Landroid/graphics/drawable/Drawable;)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;";

                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null drawable becomes IntPtr.Zero, which Java receives as null.
                    __args[0] = new global::Java.Interop.JniArgumentValue(drawable == null ? IntPtr.Zero : ((global::Java.Lang.Object)drawable).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Holds the drawable wrapper alive until after the Java call, so its handle
                    // stays valid for the whole call.
                    GC.KeepAlive(drawable);
                }
            }

            // The resource id of the Drawable image of a generic card image
            // In general it should look like just the card itself, with no round corners or any extra fluff
            static Delegate cb_cardImageDrawableRes_I;

            /// <summary>
            /// Handler for CardImageDrawableRes, lazily caching its int-argument delegate.
            /// </summary>
            static Delegate GetCardImageDrawableRes_IHandler()
            {
                if (cb_cardImageDrawableRes_I == null)
                    cb_cardImageDrawableRes_I = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPI_L(n_CardImageDrawableRes_I));
                return cb_cardImageDrawableRes_I;
            }

            /// <summary>
            /// Passes drawableRes to the managed override and returns the Builder it yields to
            /// Java.
            /// </summary>
            static IntPtr n_CardImageDrawableRes_I(IntPtr jnienv, IntPtr native__this, int drawableRes)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle(__this.CardImageDrawableRes(drawableRes));
            }

            [global::Android.Runtime.Register("cardImageDrawableRes", "(I)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;", "GetCardImageDrawableRes_IHandler")]
            public virtual unsafe global::Privara.Android.Model.CardDisplayModel.Builder CardImageDrawableRes(int drawableRes)
            {
                // Sends the resource id as a primitive int, so no JNI reference has to be managed.
                const string __id = "cardImageDrawableRes.(I)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;";

                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(drawableRes);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            // The url String of a generic card image
            // In general it should look like a valid image URL of just the card itself, with no round corners or any extra fluff
            static Delegate cb_cardImageUrl_Ljava_lang_String_;

            /// <summary>
            /// Handler for CardImageUrl; its delegate takes the string's handle as the extra
            /// argument.
            /// </summary>
            static Delegate GetCardImageUrl_Ljava_lang_String_Handler()
            {
                if (cb_cardImageUrl_Ljava_lang_String_ == null)
                    cb_cardImageUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_L(n_CardImageUrl_Ljava_lang_String_));
                return cb_cardImageUrl_Ljava_lang_String_;
            }

            /// <summary>
            /// GetString with DoNotTransfer copies the caller's Java string into a managed string
            /// without releasing the caller's reference; a zero handle gives null.
            /// </summary>
            static IntPtr n_CardImageUrl_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_imageUrl)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var imageUrl = JNIEnv.GetString(native_imageUrl, JniHandleOwnership.DoNotTransfer);
                IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.CardImageUrl(imageUrl));
                return __ret;
            }

            [global::Android.Runtime.Register("cardImageUrl", "(Ljava/lang/String;)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;", "GetCardImageUrl_Ljava_lang_String_Handler")]
            public virtual unsafe global::Privara.Android.Model.CardDisplayModel.Builder CardImageUrl(string? imageUrl)
            {
                // Unlike the Bitmap and Drawable setters, a managed string has no JNI handle, so a
                // Java copy must be created for the call.
                const string __id = "cardImageUrl.(Ljava/lang/String;)Lcom/eldevex/sdk/pays/model/CardDisplayModel$Builder;";

                // NewString makes the Java copy as a local reference before the try, so finally
                // can always release it; a null URL gives IntPtr.Zero and reaches Java as null.
                var native_imageUrl = JNIEnv.NewString(imageUrl);
                try
                {
                    var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_imageUrl);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                    return global::Java.Lang.Object.GetObject<global::Privara.Android.Model.CardDisplayModel.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Releases the local string reference even when the call throws. If the Java
                    // Builder stored the string, its own reference keeps it alive after this.
                    JNIEnv.DeleteLocalRef(native_imageUrl);
                }
            }
        }
    }
}

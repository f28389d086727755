/*
 * Wraps a Java view class that extends AppCompatImageView so managed code can create and hold it.
 * Each public constructor follows one path: return early if a Java handle is already attached,
 * pack the arguments into a stack buffer, create the Java object through the shared _members
 * table, bind its handle to this object, then run the matching Java constructor.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.AppCompat.Widget;
using Com.Eldevex.Sdk.Pays.View;
using Java.Interop;

namespace Com.Eldevex.Sdk.Pays.View {

    /// <summary>
    /// Ties this type to the named Java class; DoNotGenerateAcw means no Java wrapper class is
    /// produced for it, so the named class must already exist on the Java side.
    /// </summary>
    [Register ("com/eldevex/sdk/pays/view/PrivaraRoundedImageView", DoNotGenerateAcw=true)]
    public class PrivaraRoundedImageView : AppCompatImageView {

        /// <summary>
        /// Raw handle of the Java class object held by _members.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report this binding's own Java and managed types, which
        /// the runtime compares against the actual object type when it dispatches calls.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when a Java instance already exists and only a managed wrapper is needed; transfer
        /// says whether this object takes over the given reference.
        /// </summary>
        protected PrivaraRoundedImageView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
        }

        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe PrivaraRoundedImageView (Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Landroid/content/Context;)V";
            // A non-zero Handle means a Java object is already attached, so no second Java
            // instance is created.
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null context is sent to Java as a null reference, IntPtr.Zero.
                args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                // GetType() rather than the declared type is passed so that a managed subclass
                // gets a Java instance of its own registered class.
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                // The handle is bound before FinishCreateInstance so that calls made while the
                // Java constructor runs can already find this managed object; TransferLocalRef
                // lets the peer take over and release the local reference.
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Keeps the context wrapper reachable until the native calls finish, since only
                // its raw handle was copied into args.
                GC.KeepAlive (context);
            }
        }

        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe PrivaraRoundedImageView (Context context, IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [2];
                args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                // IAttributeSet is an interface, so it is cast to Java.Lang.Object to read its JNI
                // handle; a null attrs also becomes IntPtr.Zero.
                args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe PrivaraRoundedImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
            if (Handle != IntPtr.Zero)
                return;
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [3];
                args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : context.Handle);
                args [1] = new JniArgumentValue (attrs == null ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
                // A defStyleAttr of 5, for example, goes into slot 2 as a plain Java int; being a
                // value type it needs no GC.KeepAlive below.
                args [2] = new JniArgumentValue (defStyleAttr);
                JniObjectReference reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (attrs);
            }
        }

        /// <summary>
        /// Lookup table for the Java class named here, paired with this managed type; every class
        /// handle, type check and constructor call above goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/eldevex/sdk/pays/view/PrivaraRoundedImageView", typeof (PrivaraRoundedImageView));
    }
}

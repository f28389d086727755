/*
 * Wraps a Java exception, deriving from PrivaraPinException, that is built from a message and a
 * cause Throwable. The constructor creates the Java object, binds it to this managed instance, and
 * releases its temporary references.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android.Exception
{
    [Register("com/eldevex/sdk/pays/exception/PrivaraPinEncryptionException", DoNotGenerateAcw = true)]
    public class PrivaraPinEncryptionException : PrivaraPinException
    {
        /// <summary>
        /// Peer members for this Java class, so the constructor below resolves the
        /// message-and-cause constructor of this class rather than the base's.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/eldevex/sdk/pays/exception/PrivaraPinEncryptionException", typeof(PrivaraPinEncryptionException));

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
        /// Wraps an existing Java instance; the transfer argument says who owns the reference.
        /// </summary>
        protected PrivaraPinEncryptionException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The descriptor "(Ljava/lang/String;Ljava/lang/Throwable;)V" takes the message and then
        /// the cause.
        /// </summary>
        [Register(".ctor", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
        public unsafe PrivaraPinEncryptionException(string message, global::Java.Lang.Throwable cause)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;Ljava/lang/Throwable;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(nativeMessage);
                // The cause's existing handle is passed as is, and a null cause becomes a Java
                // null. No new reference is made, which is why only the message is deleted in
                // finally.
                args[1] = new JniArgumentValue(cause == null ? IntPtr.Zero : cause.Handle);
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMessage);
                // Keeps the cause's wrapper alive until the Java constructor has run, so its
                // handle is not released mid-call.
                GC.KeepAlive(cause);
            }
        }
    }
}

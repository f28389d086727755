/*
 * Wraps a Java exception class, deriving from PrivaraPinException, that is built from a single
 * message string. The constructor creates the Java object and binds it to this managed instance in
 * the same way as PrivaraPayException's constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android.Exception
{
    [Register("com/eldevex/sdk/pays/exception/PrivaraPinCancelledException", DoNotGenerateAcw = true)]
    public class PrivaraPinCancelledException : PrivaraPinException
    {
        /// <summary>
        /// Peer members for this Java class alone, so the constructor below resolves this class's
        /// one-string constructor rather than the base's.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/eldevex/sdk/pays/exception/PrivaraPinCancelledException", typeof(PrivaraPinCancelledException));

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
        protected PrivaraPinCancelledException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Ljava/lang/String;)V", "")]
        public unsafe PrivaraPinCancelledException(string message)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Ljava/lang/String;)V";

            // A handle already set means a Java object exists for this instance, so none is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr nativeMessage = JNIEnv.NewString(message);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeMessage);
                // SetHandle sits between StartCreateInstance and FinishCreateInstance so the new
                // Java object is bound to this instance before creation completes.
                var instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // The local string reference is released whether or not construction throws.
                JNIEnv.DeleteLocalRef(nativeMessage);
            }
        }
    }
}

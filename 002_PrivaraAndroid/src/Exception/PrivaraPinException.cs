/*
 * Lets managed code catch and inspect the Java PrivaraPinException. The static peer-members table
 * ties this managed type to the Java class name, and every JNI property below reads from it. The
 * only constructor takes a JNI handle, so a managed object always wraps an existing Java instance
 * rather than creating one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android.Exception
{
    /// <summary>
    /// Binds the Java base exception of the PIN flows; the cancelled and encryption exceptions derive
    /// from it. Only the wrapping constructor is bound.
    /// </summary>
    [Register("com/eldevex/sdk/pays/exception/PrivaraPinException", DoNotGenerateAcw = true)]
    public class PrivaraPinException : global::Java.Lang.RuntimeException
    {
        /// <summary>
        /// Resolves the Java class lazily by name; a renamed or missing Java class fails on first
        /// use, not at load.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/eldevex/sdk/pays/exception/PrivaraPinException", typeof(PrivaraPinException));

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
        /// The runtime calls this when a Java instance reaches .NET; transfer says whether the
        /// wrapper takes over the passed reference or leaves it to the caller.
        /// </summary>
        protected PrivaraPinException(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}

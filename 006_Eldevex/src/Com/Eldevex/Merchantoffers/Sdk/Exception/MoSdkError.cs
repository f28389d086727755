/*
 * Managed wrapper for a Java exception type of the SDK that exposes its status code. It is only
 * created from an existing Java reference, because its sole constructor is protected and takes a
 * JNI handle with an ownership flag. It shares one member table with the runtime for calls and
 * type checks.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Merchantoffers.Sdk.Exception
{
    /// <summary>
    /// The error every failed merchant-offers call reports: an HTTP-style status code and a message.
    /// </summary>
    [Register("com/eldevex/merchantoffers/sdk/exception/MoSdkError", DoNotGenerateAcw = true)]
    public class MoSdkError : Java.Lang.Exception
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/eldevex/merchantoffers/sdk/exception/MoSdkError", typeof(MoSdkError));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        protected MoSdkError(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Each read calls the Java getStatusCode method through the shared member table. Virtual
        /// dispatch means a Java subclass override is used. The value is not cached.
        /// </summary>
        public virtual unsafe int StatusCode
        {
            [Register("getStatusCode", "()I", "")]
            get => _members.InstanceMethods.InvokeVirtualInt32Method("getStatusCode.()I", this, null);
        }
    }
}

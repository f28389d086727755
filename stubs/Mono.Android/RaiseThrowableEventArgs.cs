// Stand-in for Android.Runtime.RaiseThrowableEventArgs (what an unhandled Java or managed exception is reported with), and the Android.Media namespace MainActivity imports and uses nothing from.
using System;

namespace Android.Runtime
{
    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        public bool Handled { get; set; }
    }
}

namespace Android.Media
{
    // A type keeps the namespace in the assembly, so the file's using resolves; nothing calls it.
    internal static class NamespaceHolder
    {
    }
}

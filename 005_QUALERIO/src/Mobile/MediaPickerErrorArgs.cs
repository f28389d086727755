/*
 * Event arguments that carry the exception a failed media pick raised.
 */
using System;

namespace QUALERIO.Mobile
{
    public class MediaPickerErrorArgs : EventArgs
    {
        public MediaPickerErrorArgs(Exception ex)
        {
            Error = ex;
        }

        public Exception Error { get; private set; }
    }
}

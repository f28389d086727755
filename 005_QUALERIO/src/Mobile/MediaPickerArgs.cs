/*
 * Event arguments that carry the MediaFile a media pick produced.
 */
using System;

namespace QUALERIO.Mobile
{
    public class MediaPickerArgs : EventArgs
    {
        public MediaPickerArgs(MediaFile mf)
        {
            MediaFile = mf;
        }

        public MediaFile MediaFile { get; private set; }
    }
}

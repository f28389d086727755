/*
 * Key listener that calls OnBackspacePressed on the entry it was built with when a Delete key-down
 * event arrives.
 */
using Android.Views;

using QUALERIO.Mobile.CustomControls;

using Xamarin.Forms;
using View = Android.Views.View;

namespace QUALERIO.Mobile.Droid.CustomControls
{
    public class KeyListener : Java.Lang.Object, View.IOnKeyListener
    {
        Entry entry;

        public KeyListener(Entry pEntry)
        {
            entry = pEntry;
        }

        public void Dispose()
        {
        }

        public bool OnKey(View v, [Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            if (keyCode == Keycode.Del && e.Action == KeyEventActions.Down)
            {
                // The entry is cast to BackspaceEntry, so it is expected to be that type.
                BackspaceEntry b = (BackspaceEntry)entry;
                b.OnBackspacePressed();
            }
            // Returning false leaves the event unconsumed, so the text field still performs its
            // normal deletion.
            return false;
        }
    }
}

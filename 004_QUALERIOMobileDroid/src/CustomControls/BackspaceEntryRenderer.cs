/*
 * Android renderer for an entry that selects all its text when focused and attaches a key
 * listener. That listener passes Delete key presses to the Forms element's backspace handler.
 */
using Android.Content;
using Android.Views;
using Android.Widget;

using QUALERIO.Mobile.CustomControls;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace QUALERIO.Mobile.Droid.CustomControls
{
    public class BackspaceEntryRenderer : EntryRenderer
    {
        public BackspaceEntryRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            // Control is the native text field and may be null, so both settings are applied only
            // once it exists.
            if (Control != null)
            {
                Control.SetSelectAllOnFocus(true);
                Control.SetOnKeyListener(new KeyListener(e.NewElement));
            }
        }
    }
}

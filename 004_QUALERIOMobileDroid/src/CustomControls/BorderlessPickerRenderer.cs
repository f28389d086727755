/*
 * Android picker renderer that removes the native control's background, margins and padding. The
 * picker then shows only its text without the platform underline or spacing.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace QUALERIO.Mobile.Droid.CustomControls
{
    public class BorderlessPickerRenderer : PickerRenderer
    {
        public BorderlessPickerRenderer() : base()
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);

            // Runs only when there was no previous element, so the layout changes are applied once
            // when the renderer first attaches.
            if (e.OldElement == null)
            {
                Control.Background = null;
                // Starts from the control's current layout parameters so their other settings are
                // kept and only the margins are reset to zero.
                var param = new ViewGroup.MarginLayoutParams(Control.LayoutParameters);
                param.SetMargins(0, 0, 0, 0);
                LayoutParameters = param;
                Control.LayoutParameters = param;
                Control.SetPadding(0, 0, 0, 0);
                SetPadding(0, 0, 0, 0);
            }
        }
    }
}

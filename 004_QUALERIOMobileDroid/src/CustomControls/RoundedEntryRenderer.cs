/*
 * Entry renderer that gives the native text field a rounded rectangle background with a thin
 * stroke. When the element is created, the corner radius is 12 and the stroke uses the unfocused
 * color. Each change of IsFocused replaces the background with one of radius 18, stroked in a
 * focused or unfocused color.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace QUALERIO.Mobile.Droid.CustomControls
{
    public class RoundedEntryRenderer : EntryRenderer
    {
        public RoundedEntryRenderer(Context context) : base(context)
        {

        }
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            GradientDrawable gd = new GradientDrawable();
            gd.SetShape(ShapeType.Rectangle);
            // 8 * 1.5f gives a corner radius of 12 pixels.
            gd.SetCornerRadius(8 * 1.5f);
            gd.SetStroke(2, Android.Graphics.Color.ParseColor("#767676"));

            Control.SetBackground(gd);
            // Padding is set to its own current values, because replacing the background does not
            // carry over a new padding.
            Control.SetPadding(Control.PaddingLeft, Control.PaddingTop, Control.PaddingRight, Control.PaddingBottom);
        }
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (Control != null)
            {
                // Only focus changes rebuild the background, and all other property changes leave
                // it as is.
                if (e.PropertyName == Entry.IsFocusedProperty.PropertyName)
                {
                    GradientDrawable gd = new GradientDrawable();
                    gd.SetShape(ShapeType.Rectangle);
                    // 12 * 1.5f gives 18 pixels, so the focused-state drawable is rounder than the
                    // initial one.
                    gd.SetCornerRadius(12 * 1.5f);
                    gd.SetStroke(2, Element.IsFocused ? Android.Graphics.Color.ParseColor("#D14200") : Android.Graphics.Color.ParseColor("#767676"));
                    Control.SetBackground(gd);
                }
            }
        }
    }
}

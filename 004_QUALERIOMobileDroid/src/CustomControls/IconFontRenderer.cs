/*
 * Applies a bundled icon font to Forms labels and buttons on Android. Both renderers ask
 * IconFontUtils for a typeface that matches the element's FontFamily and, when one is found, set
 * it on the native text view. IconFontUtils has a single mapping from a family name to an asset
 * file. It builds a new Typeface from assets on each call.
 */
using System;

using Android.Content;
using Android.Graphics;

namespace QUALERIO.Mobile.Droid.CustomControls
{
    public class IconFontRenderer
    {
        public IconFontRenderer()
        {
        }

        public class IconFontLabelRenderer : Xamarin.Forms.Platform.Android.LabelRenderer
        {
            public IconFontLabelRenderer(Context ctx) : base(ctx)
            {
            }

            protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Label> e)
            {
                base.OnElementChanged(e);
                // Elements with null or empty text keep the default typeface and return early.
                if (this.Element == null || this.Element.Text == null || this.Element.Text.Length == 0) return;

                Typeface face = null;
                if (IconFontUtils.GetTypeFaceForFontFamily(this.Context, this.Element.FontFamily, out face))
                {
                    this.Control.Typeface = face;
                }
            }

            /// <summary>
            /// Reapplies the font when the view is attached, without the empty-text check used
            /// above.
            /// </summary>
            protected override void OnAttachedToWindow()
            {
                base.OnAttachedToWindow();
                Typeface face = null;
                if (IconFontUtils.GetTypeFaceForFontFamily(this.Context, this.Element.FontFamily, out face))
                {
                    this.Control.Typeface = face;
                }
            }

            /// <summary>
            /// Any property change reapplies the matched font, so a later FontFamily or text update
            /// still gets the icon typeface.
            /// </summary>
            protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
            {
                base.OnElementPropertyChanged(sender, e);
                Typeface face = null;
                if (IconFontUtils.GetTypeFaceForFontFamily(this.Context, this.Element.FontFamily, out face))
                {
                    this.Control.Typeface = face;
                }
            }
        }

        public class IconFontButtonRenderer : Xamarin.Forms.Platform.Android.ButtonRenderer
        {
            public IconFontButtonRenderer(Context ctx) : base(ctx)
            {
            }

            /// <summary>
            /// Only this element-change hook sets the font for buttons, so later property changes
            /// are not handled here.
            /// </summary>
            protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Xamarin.Forms.Button> e)
            {
                base.OnElementChanged(e);
                if (this.Element == null || this.Element.Text == null || this.Element.Text.Length == 0) return;

                Typeface face = null;
                if (IconFontUtils.GetTypeFaceForFontFamily(this.Context, this.Element.FontFamily, out face))
                {
                    this.Control.Typeface = face;
                }
            }
        }

        /// <summary>
        /// Utility class
        /// </summary>
        static class IconFontUtils
        {
            /// <summary>
            /// Each tuple pairs a FontFamily value with a font file name in the app's assets, and
            /// there is one entry.
            /// </summary>
            static readonly Tuple<String, String>[] CustomFonts = {
                new Tuple<String, String>("fontawesome", "fontawesome_webfont.ttf")
            };

            /// <summary>
            /// The comparison is exact and case-sensitive. For example, "fontawesome" yields the
            /// typeface from fontawesome_webfont.ttf and true, while "FontAwesome" or null yields
            /// null and false.
            /// </summary>
            public static bool GetTypeFaceForFontFamily(Context ctx, String fontFamily, out Typeface tf)
            {
                foreach (var ff in CustomFonts)
                {
                    if (fontFamily == ff.Item1)
                    {
                        tf = Typeface.CreateFromAsset(ctx.Assets, ff.Item2);
                        return true;
                    }
                }
                tf = null;
                return false;
            }
        }
    }
}

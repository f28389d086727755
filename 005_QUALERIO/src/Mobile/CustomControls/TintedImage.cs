/*
 * Adds one bindable TintColor to Image for a platform renderer to apply; its default,
 * Color.Default, means no tint is set.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>An image that the platform tints with TintColor.</summary>
    public class TintedImage : Image
    {
        public static readonly BindableProperty TintColorProperty = BindableProperty.Create(nameof(TintColor), typeof(Color), typeof(TintedImage), Color.Default);

        public Color TintColor
        {
            get => (Color)GetValue(TintColorProperty);
            set => SetValue(TintColorProperty, value);
        }
    }
}

// Stand-in for FFImageLoading.Forms.CachedImage: a Forms Image whose string sources go through ImageSourceConverter.
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    /// <summary>
    /// Plain Forms Image, no caching: Source feeds Image.Source; DownsampleToViewSize is stored,
    /// never applied.
    /// </summary>
    public class CachedImage : Image
    {
        public static new readonly BindableProperty SourceProperty = BindableProperty.Create(
            nameof(Source), typeof(ImageSource), typeof(CachedImage), null,
            propertyChanged: (bindable, oldValue, newValue) => ((Image)bindable).Source = (ImageSource)newValue);

        public static readonly BindableProperty DownsampleToViewSizeProperty = BindableProperty.Create(
            nameof(DownsampleToViewSize), typeof(bool), typeof(CachedImage), false);

        [TypeConverter(typeof(ImageSourceConverter))]
        public new ImageSource Source
        {
            get => (ImageSource)GetValue(SourceProperty);
            set => SetValue(SourceProperty, value);
        }

        public bool DownsampleToViewSize
        {
            get => (bool)GetValue(DownsampleToViewSizeProperty);
            set => SetValue(DownsampleToViewSizeProperty, value);
        }
    }
}

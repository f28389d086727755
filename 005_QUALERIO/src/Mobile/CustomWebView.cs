using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The app's web view for CMS text; AdjustScaleAndZoom lets the platform fit the page to the view.</summary>
    public class CustomWebView : WebView
    {
        public static readonly BindableProperty AdjustScaleAndZoomProperty =
            BindableProperty.Create(nameof(AdjustScaleAndZoom), typeof(bool), typeof(CustomWebView), false);

        public bool AdjustScaleAndZoom
        {
            get => (bool)GetValue(AdjustScaleAndZoomProperty);
            set => SetValue(AdjustScaleAndZoomProperty, value);
        }
    }
}

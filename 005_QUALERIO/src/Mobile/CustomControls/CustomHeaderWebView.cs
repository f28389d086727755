using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>
    /// Web view whose page is requested with a subscription key header; the platform renderer
    /// sends CustomHeaderValue with the first load of the Source URL.
    /// </summary>
    public class CustomHeaderWebView : WebView
    {
        public static readonly BindableProperty CustomHeaderValueProperty =
            BindableProperty.Create(nameof(CustomHeaderValue), typeof(string), typeof(CustomHeaderWebView));

        public string CustomHeaderValue
        {
            get => (string)GetValue(CustomHeaderValueProperty);
            set => SetValue(CustomHeaderValueProperty, value);
        }
    }
}

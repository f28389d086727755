/*
 * Shows a Forms web view in a native Android WebView and sends one extra request header whose
 * value comes from the element's CustomHeaderValue. When a new element arrives, the renderer
 * creates the native view if needed and turns on JavaScript and zoom. It installs a
 * CustomWebViewClient holding the same header dictionary, then loads the element's URL with the
 * header attached.
 */
using System.Collections.Generic;

using Android.Content;
using Android.Graphics;
using Android.Webkit;
using Android.Widget;

using QUALERIO.Mobile.CustomControls;

using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace QUALERIO.Mobile.Droid.CustomControls
{
    public class CustomHeaderWebViewRenderer : ViewRenderer<CustomHeaderWebView, Android.Webkit.WebView>
    {
        Context _localContext;

        public CustomHeaderWebViewRenderer(Context context) : base(context)
        {
            this._localContext = context;
        }

        protected override void OnElementChanged(ElementChangedEventArgs<CustomHeaderWebView> e)
        {
            base.OnElementChanged(e);

            Android.Webkit.WebView webView = Control;
            // The native WebView is created here when the base renderer has not supplied one, and
            // SetNativeControl makes it the renderer's Control.
            if (Control == null)
            {
                webView = new Android.Webkit.WebView(this._localContext);
                SetNativeControl(webView);
            }

            if (e.NewElement != null)
            {
                // The dictionary has one entry, keyed by the subscription-key header name and
                // valued by the element's CustomHeaderValue.
                Dictionary<string, string> headers = new Dictionary<string, string>()
                {
                    { "Ocp-Apim-Subscription-Key", Element.CustomHeaderValue }
                };

                webView.Settings.JavaScriptEnabled = true;
                webView.Settings.BuiltInZoomControls = true;
                webView.Settings.SetSupportZoom(true);
                webView.ScrollBarStyle = ScrollbarStyles.OutsideOverlay;
                webView.ScrollbarFadingEnabled = false;
                // The client is given the same header dictionary that is sent with the initial
                // load below.
                webView.SetWebViewClient(new CustomWebViewClient(headers));
                UrlWebViewSource s = Element.Source as UrlWebViewSource;
                // LoadUrl sends the headers with this page request, and the URL is read from the
                // element's Source as a URL source.
                webView.LoadUrl(s.Url, headers);
            }
        }
    }

    /// <summary>
    /// WebViewClient that keeps a header dictionary. Its page-start, page-finish and error
    /// overrides only forward to the base class.
    /// </summary>
    public class CustomWebViewClient : WebViewClient
    {
        public CustomWebViewClient(Dictionary<string, string> requestHeaders)
        {
            this.headers = requestHeaders;
        }

        public Dictionary<string, string> headers { get; set; }

        public override void OnPageStarted(Android.Webkit.WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
        }

        public override void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            base.OnPageFinished(view, url);
        }

        public override void OnReceivedError(Android.Webkit.WebView view, IWebResourceRequest request, WebResourceError error)
        {
            base.OnReceivedError(view, request, error);
        }
    }
}

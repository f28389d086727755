// Stand-in for android.webkit's WebView, settings and client as 004's header web view renderer uses them: the view keeps the URL and headers it is asked to load; nothing is fetched or drawn.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : Android.Widget.FrameLayout
    {
        public WebView(Context context) : base(context)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public WebViewClient WebViewClient { get; private set; }

        /// <summary>The last URL asked for and the extra headers sent with it.</summary>
        public string Url { get; private set; }

        public IDictionary<string, string> RequestHeaders { get; private set; }

        public void SetWebViewClient(WebViewClient client) => WebViewClient = client;

        public void LoadUrl(string url, IDictionary<string, string> additionalHttpHeaders)
        {
            Url = url;
            RequestHeaders = additionalHttpHeaders;
        }
    }

    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }

        public bool BuiltInZoomControls { get; set; }

        public bool SupportZoom { get; private set; } = true;

        public void SetSupportZoom(bool support) => SupportZoom = support;
    }

    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }

        public virtual void OnReceivedError(WebView view, IWebResourceRequest request, WebResourceError error)
        {
        }
    }

    [Register("android/webkit/WebResourceRequest", "", "Android.Webkit.IWebResourceRequestInvoker")]
    public interface IWebResourceRequest : IJavaObject
    {
    }

    [Register("android/webkit/WebResourceError", DoNotGenerateAcw = true)]
    public abstract class WebResourceError : Java.Lang.Object
    {
    }
}

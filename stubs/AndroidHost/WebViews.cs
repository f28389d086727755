// The launcher's WebView: when a shown WebView gets a URL it is fetched hop by hop, without following redirects itself,
// and each hop raises Navigating (which may cancel) and the last Navigated, as Android's WebView client does.
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace AndroidHost
{
    sealed class WebViews
    {
        static readonly HttpClient Http = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() });

        readonly AndroidDevice _device;
        readonly ConditionalWeakTable<WebView, State> _states = new ConditionalWeakTable<WebView, State>();

        sealed class State
        {
            public string RequestedUrl;
            public string Status = "loading";
        }

        int _loading;

        public WebViews(AndroidDevice device) { _device = device; }

        /// <summary>Pages being fetched now.</summary>
        public int Loading => _loading;

        public string Describe(WebView web)
        {
            switch (web.Source)
            {
                case UrlWebViewSource url:
                    return _states.TryGetValue(web, out var state) && state.RequestedUrl == url.Url ? $"{url.Url} ({state.Status})" : url.Url;
                case HtmlWebViewSource html:
                    return "(html)";
                default:
                    return "(empty)";
            }
        }

        // Runs on the main thread whenever it has nothing else to do: the web views of the app's pages (a page pushed
        // while the app waits for its web view loads as on a phone, without a look at the screen first).
        public void LoadChangedSources()
        {
            var main = _device.Application?.MainPage;
            if (main == null)
                return;
            Find(main);
            foreach (var page in main.Navigation.ModalStack)
                Find(page);
        }

        void Find(Element element)
        {
            if (element is WebView web && web.Source is UrlWebViewSource source && !string.IsNullOrEmpty(source.Url))
            {
                var state = _states.GetOrCreateValue(web);
                if (state.RequestedUrl != source.Url)
                {
                    state.RequestedUrl = source.Url;
                    state.Status = "loading";
                    _loading++;
                    Load(web, state, source.Url).ContinueWith(t =>
                    {
                        _loading--;
                        if (t.IsFaulted)
                            state.Status = "error: " + t.Exception.GetBaseException().Message;
                    }, TaskScheduler.FromCurrentSynchronizationContext());
                }
                return;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                Find(child);
        }

        async Task Load(WebView web, State state, string url)
        {
            var requested = url;
            // Each redirect is one hop; a new URL from the app ends this load.
            for (int hop = 0; hop < 20 && state.RequestedUrl == requested; hop++)
            {
                var navigating = new WebNavigatingEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url);
                web.SendNavigating(navigating);
                if (navigating.Cancel)
                {
                    state.Status = "stopped by the app";
                    return;
                }
                if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                {
                    Finish(web, state, url, "can't open this address", WebNavigationResult.Failure);
                    return;
                }
                HttpResponseMessage response;
                string body;
                try
                {
                    response = await Http.GetAsync(uri);
                    body = await response.Content.ReadAsStringAsync();
                }
                catch (Exception e)
                {
                    Finish(web, state, url, "error: " + e.Message, WebNavigationResult.Failure);
                    return;
                }
                var status = (int)response.StatusCode;
                if (status >= 300 && status < 400 && response.Headers.Location != null)
                {
                    url = new Uri(uri, response.Headers.Location).ToString();
                    continue;
                }
                var title = Regex.Match(body, "<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value.Trim();
                // The page's words as the user reads them: the body's text, without its markup.
                var text = Regex.Replace(Regex.Replace(Regex.Match(body, "<body[^>]*>(.*)</body>", RegexOptions.IgnoreCase | RegexOptions.Singleline).Groups[1].Value, "<[^>]*>", " "), @"\s+", " ").Trim();
                Finish(web, state, url, $"{status} {WebUtility.HtmlDecode(title)}".Trim() + (text.Length > 0 ? ": " + WebUtility.HtmlDecode(text) : ""),
                    response.IsSuccessStatusCode ? WebNavigationResult.Success : WebNavigationResult.Failure);
                return;
            }
        }

        // Like Android's renderer, the WebView's Source then names the page it ended on.
        static void Finish(WebView web, State state, string url, string status, WebNavigationResult result)
        {
            state.Status = status;
            if (state.RequestedUrl != url)
            {
                state.RequestedUrl = url;
                ((IElementController)web).SetValueFromRenderer(WebView.SourceProperty, new UrlWebViewSource { Url = url });
            }
            web.SendNavigated(new WebNavigatedEventArgs(WebNavigationEvent.NewPage, new UrlWebViewSource { Url = url }, url, result));
        }
    }
}

/*
 * Shows a single web address in a full-size web view, keeping the address in the view model.
 * Setting Uri stores the address and, once GetContent has created the web view, points the view at
 * it and raises a change notification.
 */
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

using QUALERIO.Mobile.Entities;
using QUALERIO.Mobile.ViewModels;

namespace QUALERIO.Mobile
{
    public class WebUriContentPage : QUALERIONewContentPage
    {
        private WebView _webView;

        public new WebUriViewModel ViewModel => (WebUriViewModel)base.ViewModel;

        protected override QUALERIONewContentViewModel GetViewModel()
        {
            return new WebUriViewModel();
        }

        public string Uri
        {
            get => ViewModel.Uri;
            set
            {
                // Ordinal comparison makes reassigning the same string a no-op, so the page
                // neither reloads nor notifies.
                if (string.Equals(Uri, value, StringComparison.Ordinal)) return;

                ViewModel.Uri = value;
                // Before GetContent runs there is no web view, so only the view model is updated.
                if (_webView != null)
                {
                    _webView.Source = new UrlWebViewSource {Url = ViewModel.Uri};
                }
                OnPropertyChanged(nameof(Uri));
            }
        }

        protected override View GetContent()
        {
            var layout = new StackLayout
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand
            };

            _webView = new CustomWebView
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                MinimumHeightRequest = 400,
                AdjustScaleAndZoom = true
            };
            layout.Children.Add(_webView);

            return layout;
        }
    }
}

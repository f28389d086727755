using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>
    /// A web page the app opens in itself (the B2C sign-in's pages): it stops at the tenant's redirect back to the app,
    /// which its view model hands to the sign-in.
    /// </summary>
    public class CustomHeaderWebPage : BasePage<CustomHeaderWebViewModel>
    {
        public CustomHeaderWebPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(CustomHeaderWebViewModel.Title)));
            var web = new CustomHeaderWebView { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand };
            web.SetBinding(CustomHeaderWebView.CustomHeaderValueProperty, nameof(CustomHeaderWebViewModel.CustomHeaderValue));
            web.SetBinding(WebView.SourceProperty, nameof(CustomHeaderWebViewModel.Source));
            web.Navigating += (s, e) => e.Cancel = ViewModel.Navigating(e.Url);
            Content = new Grid { Children = { web, new ProcessingOverlay() } };
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            ViewModel.Left();
        }
    }
}

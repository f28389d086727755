/*
 * Shows a web page from the view model's WebURI under a row that holds a Close button and a title
 * label. All three controls get their values by binding to WebContentViewModel properties, so the
 * page itself keeps no state.
 */
using QUALERIO.Mobile.ViewModels.Offers;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    /// <summary>An offer provider's site over the app (WebContentViewModel): its address in a web view, and a button that closes it.</summary>
    public class WebContentPage : BasePage<WebContentViewModel>
    {
        public WebContentPage()
        {
            var close = new Button { Text = "Close", HorizontalOptions = LayoutOptions.Start };
            // The button has no click handler: CloseCommand alone decides what closing does.
            close.SetBinding(Button.CommandProperty, new Binding(nameof(WebContentViewModel.CloseCommand)));
            var title = new Label { VerticalOptions = LayoutOptions.Center };
            title.SetBinding(Label.TextProperty, new Binding(nameof(WebContentViewModel.Title)));
            // FillAndExpand gives the web view the height left under the button row.
            var web = new WebView { VerticalOptions = LayoutOptions.FillAndExpand };
            web.SetBinding(WebView.SourceProperty, new Binding(nameof(WebContentViewModel.WebURI)));
            Content = new StackLayout
            {
                Children = { new StackLayout { Orientation = StackOrientation.Horizontal, Children = { close, title } }, web }
            };
        }
    }
}

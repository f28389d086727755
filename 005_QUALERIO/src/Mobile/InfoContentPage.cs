/*
 * Page bound to InfoViewModel that shows Title as the page title and InfoText in a scrollable
 * label styled by the BodyText1Label resource.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>An information page (AppSubPage.INFO_PAGE): its title and text.</summary>
    public class InfoContentPage : BasePage<InfoViewModel>
    {
        public InfoContentPage()
        {
            this.SetBinding(TitleProperty, nameof(ViewModel.Title));
            var text = new Label();
            // As a dynamic resource, the style is looked up by key and follows any later change to
            // that resource.
            text.SetDynamicResource(StyleProperty, "BodyText1Label");
            text.SetBinding(Label.TextProperty, nameof(ViewModel.InfoText));
            Content = new ScrollView { Padding = 16, Content = text };
        }
    }
}

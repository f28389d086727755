using QUALERIO.Mobile.ViewModels.Settings;
using QUALERIO.Mobile.Views.TemplateSelectors;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    /// <summary>App info (AppPage.APP_INFO): the rows of AppInfoViewModel.InfoList, as the settings lists show them.</summary>
    public class AppInfoPage : BasePage<AppInfoViewModel>
    {
        public AppInfoPage()
        {
            this.SetBinding(TitleProperty, nameof(ViewModel.Title));
            var list = new ListView { HasUnevenRows = true, ItemTemplate = new SettingsTemplateSelector() };
            list.SetBinding(ListView.ItemsSourceProperty, nameof(ViewModel.InfoList));
            Content = list;
        }
    }
}

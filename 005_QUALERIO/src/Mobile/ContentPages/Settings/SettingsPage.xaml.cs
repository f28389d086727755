/*
 * Code-behind for the settings screen: a page typed on SettingsViewModel through BasePage that
 * only loads its compiled XAML.
 */
using QUALERIO.Mobile.Resources.Localization;
using QUALERIO.Mobile.ViewModels.Settings;
using Xamarin.CommunityToolkit.Extensions;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingsPage : BasePage<SettingsViewModel>
    {
        public SettingsPage()
        {
            // Builds the controls declared in the XAML, so named elements exist only after this
            // call.
            InitializeComponent();

        }
    }
}

/*
 * Xamarin.Forms code-behind for a settings page, typed to InformationViewModel through BasePage's
 * type argument.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InformationPage : BasePage<ViewModels.Settings.InformationViewModel>
    {
        public InformationPage()
        {
            // Loads the compiled XAML layout, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}

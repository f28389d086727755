using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlFilePath("ContentPages/Authentication/MigrationPage.xaml")]
    public partial class MigrationPage : ContentPages.BasePage<ViewModels.MigrationViewModel>
    {
        // Xaml Constructor
        public MigrationPage()
        {
            // Builds the XAML layout; without it the page shows nothing.
            InitializeComponent();
        }
    }
}

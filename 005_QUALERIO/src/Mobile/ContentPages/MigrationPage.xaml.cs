/*
 * Code-behind for a Xamarin.Forms page built on BasePage with MigrationViewModel.
 */
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class MigrationPage : ContentPages.BasePage<ViewModels.MigrationViewModel>
    {
        // Xaml Constructor
        public MigrationPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }
    }
}

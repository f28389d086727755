/*
 * Code-behind for a compiled XAML page whose base type is closed over BiometricsViewModel.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class BiometricsPage : BasePage<BiometricsViewModel>
    {
        public BiometricsPage()
        {
            // Builds the controls declared in the page's XAML, so it must run before they are
            // used.
            InitializeComponent();
        }
    }
}

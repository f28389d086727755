/*
 * Declares a XAML-compiled page whose base type is parameterized with the home mortgage
 * declaration view model.
 */
using QUALERIO.Mobile.ViewModels.HomeMortgage;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.HomeMortgage
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeMortgageDeclarationPage : BasePage<HomeMortgageDeclarationViewModel>
    {
        public HomeMortgageDeclarationPage()
        {
            // Builds the controls defined in the page's XAML; without this call the page shows
            // nothing.
            InitializeComponent();
        }
    }
}

/*
 * Declares a compiled-XAML page whose base page type is parameterized with the wallet-card result
 * view model.
 */
using QUALERIO.Mobile.ViewModels.Pays;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.Pays
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AddWalletCardResultPage : BasePage<AddWalletCardResultViewModel>
    {
        public AddWalletCardResultPage()
        {
            // Builds the page's XAML layout, which must happen before any named element from the
            // markup is used.
            InitializeComponent();
        }
    }
}

/*
 * Declares a compiled-XAML Xamarin.Forms page typed to AzureAuthRegisterationViewModel through
 * BasePage.
 */
using QUALERIO.Mobile.ViewModels;

using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AzureAuthRegisterationPage : BasePage<AzureAuthRegisterationViewModel>
    {
        public AzureAuthRegisterationPage()
        {
            // Loads the compiled XAML layout into this page.
            InitializeComponent();
        }
    }
}

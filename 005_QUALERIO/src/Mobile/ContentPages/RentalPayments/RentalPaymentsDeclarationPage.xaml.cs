/*
 * Xamarin.Forms page with build-time compiled XAML, typed by its view model through the generic
 * base page.
 */
using QUALERIO.Mobile.ViewModels.RentalPayments;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.ContentPages.RentalPayments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RentalPaymentsDeclarationPage : BasePage<RentalPaymentsDeclarationViewModel>
    {
        public RentalPaymentsDeclarationPage()
        {
            // Builds the XAML layout; named elements stay null until this runs.
            InitializeComponent();
        }
    }
}

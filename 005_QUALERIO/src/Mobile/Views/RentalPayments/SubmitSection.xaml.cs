/*
 * Builds the rental payment submit section from its XAML layout, with its submit button initially
 * disabled.
 */
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    public partial class SubmitSection : BaseRentalPaymentSection<SubmitSectionViewModel>
    {
        public SubmitSection()
        {
            InitializeComponent();
            // Runs after InitializeComponent, which creates SubmitButton, so it overrides any
            // IsEnabled value the XAML set.
            SubmitButton.IsEnabled = false;
        }
    }
}

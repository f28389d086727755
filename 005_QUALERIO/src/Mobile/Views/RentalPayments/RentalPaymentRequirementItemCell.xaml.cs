/*
 * Code-behind for a content view whose visual tree is declared entirely in its paired XAML.
 */
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    public partial class RentalPaymentRequirementItemCell : ContentView
    {
        public RentalPaymentRequirementItemCell()
        {
            // Loads that markup; elements named in the XAML stay null until this runs.
            InitializeComponent();
        }
    }
}

/*
 * Constructs the rental details section view, which binds to its section view model through the
 * generic base.
 */
using Xamarin.Forms;

using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using Xamarin.Essentials;
using FFImageLoading.Forms;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    public partial class RentalDetailsSection : BaseRentalPaymentSection<RentalDetailsSectionViewModel>
    {
        public RentalDetailsSection()
        {
            // Builds the controls declared in the matching XAML, so named elements are only usable
            // after this call.
            InitializeComponent();
        }
    }
}

/*
 * Code-behind for a rental-payment section view typed to the base section model; its layout comes
 * from the paired XAML, and everything else is inherited from BaseRentalPaymentSection.
 */
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using QUALERIO.Mobile.Views.Base;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.Essentials;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    public partial class StepSection : BaseRentalPaymentSection<BaseRentalPaymentSectionModel>
    {
        public StepSection()
        {
            // Must run before any element named in the XAML is used.
            InitializeComponent();
        }
    }
}

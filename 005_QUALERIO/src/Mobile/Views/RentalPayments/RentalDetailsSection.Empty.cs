using QUALERIO.Mobile.Controls;
using QUALERIO.Mobile.ViewModels.Base;
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using QUALERIO.Mobile.Views.Base;
using Xamarin.CommunityToolkit.Helpers;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;
using QUALERIO.Mobile.CustomControls;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    public partial class RentalDetailsSection : BaseRentalPaymentSection<RentalDetailsSectionViewModel>
    {
    }
}

/*
 * Code-behind of a section view typed to PaymentsSectionViewModel. Its XAML is compiled at build
 * time and only loaded here.
 */
using QUALERIO.Mobile.ViewModels.RentalPayments.SectionModels;
using Xamarin.Forms.Xaml;

namespace QUALERIO.Mobile.Views.RentalPayments
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PaymentsSection : BaseRentalPaymentSection<PaymentsSectionViewModel>
    {
        public PaymentsSection()
        {
            InitializeComponent();
        }
    }
}

// RentalPaymentsDeclarationPage: interim, so that PageManager builds while src/Mobile/ContentPages/RentalPayments/RentalPaymentsDeclarationPage.xaml.cs is left out of the build; delete this file when job 22's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.RentalPayments
{
    public class RentalPaymentsDeclarationPage : ContentPage
    {
    }
}

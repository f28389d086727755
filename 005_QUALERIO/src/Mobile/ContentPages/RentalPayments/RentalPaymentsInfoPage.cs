// RentalPaymentsInfoPage: named by PageManager; its layout and view model come with job 22's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.RentalPayments
{
    public class RentalPaymentsInfoPage : ContentPage
    {
    }
}

// ReturnToPayrollRequestPage: interim, so that PageManager builds while src/Mobile/ContentPages/FundsReversal/ReturnToPayrollRequestPage.xaml.cs is left out of the build; delete this file when job 21's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.FundsReversal
{
    public class ReturnToPayrollRequestPage : ContentPage
    {
    }
}

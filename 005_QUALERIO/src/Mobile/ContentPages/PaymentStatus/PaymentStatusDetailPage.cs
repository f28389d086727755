// PaymentStatusDetailPage: named by PageManager; its layout and view model come with job 13's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.PaymentStatus
{
    public class PaymentStatusDetailPage : ContentPage
    {
    }
}

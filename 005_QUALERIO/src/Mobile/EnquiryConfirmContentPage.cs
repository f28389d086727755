// EnquiryConfirmContentPage: named by PageManager; its layout and view model come with job 24's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class EnquiryConfirmContentPage : ContentPage
    {
    }
}

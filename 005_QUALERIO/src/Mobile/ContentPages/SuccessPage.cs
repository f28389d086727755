// SuccessPage: named by PageManager; its layout and view model come with job 3's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class SuccessPage : ContentPage
    {
    }
}

// PinPage: named by PageManager; its layout and view model come with job 6's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class PinPage : ContentPage
    {
    }
}

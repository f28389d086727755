// CustomHeaderWebPage: named by PageManager; its layout and view model come with job 27's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class CustomHeaderWebPage : ContentPage
    {
    }
}

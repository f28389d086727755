// AppInfoPage: named by PageManager; its layout and view model come with job 25's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    public class AppInfoPage : ContentPage
    {
    }
}

// ProfilePhoneNumbersPage: named by PageManager; its layout and view model come with job 15's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class ProfilePhoneNumbersPage : ContentPage
    {
    }
}

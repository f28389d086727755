// ViewClaimDetailsContentPage: named by PageManager; its layout and view model come with job 12's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class ViewClaimDetailsContentPage : ContentPage
    {
    }
}

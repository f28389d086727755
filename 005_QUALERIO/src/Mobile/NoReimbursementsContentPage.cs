// NoReimbursementsContentPage: named by PageManager; its layout and view model come with job 11's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class NoReimbursementsContentPage : ContentPage
    {
    }
}

// NovatedLeaseDetailsPage: named by PageManager; its layout and view model come with job 24's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.NovatedLease
{
    public class NovatedLeaseDetailsPage : ContentPage
    {
    }
}

// OffersFilterPage: named by PageManager; its layout and view model come with job 19's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    public class OffersFilterPage : ContentPage
    {
    }
}

// LocalOffersPage: interim, so that PageManager builds while src/Mobile/ContentPages/Offers/LocalOffersPage.2.xaml.cs is left out of the build; delete this file when job 19's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Offers
{
    public class LocalOffersPage : ContentPage
    {
    }
}

// HomeMortgageInfoPage: interim, so that PageManager builds while src/Mobile/ContentPages/HomeMortgage/HomeMortgageInfoPage.xaml.cs is left out of the build; delete this file when job 23's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.HomeMortgage
{
    public class HomeMortgageInfoPage : ContentPage
    {
    }
}

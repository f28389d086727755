// AddWalletCardResultPage: interim, so that PageManager builds while src/Mobile/ContentPages/Pays/AddWalletCardResult.xaml.cs is left out of the build; delete this file when job 17's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Pays
{
    public class AddWalletCardResultPage : ContentPage
    {
    }
}

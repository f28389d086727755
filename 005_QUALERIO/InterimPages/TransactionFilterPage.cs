// TransactionFilterPage: interim, so that PageManager builds while src/Mobile/ContentPages/TransactionFilterPage.2.xaml.cs is left out of the build; delete this file when job 16's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class TransactionFilterPage : ContentPage
    {
    }
}

// TransactionsHistoryPage: named by PageManager; its layout and view model come with job 16's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Pays
{
    public class TransactionsHistoryPage : ContentPage
    {
    }
}

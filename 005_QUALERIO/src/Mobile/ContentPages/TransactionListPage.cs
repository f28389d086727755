// TransactionListPage: named by PageManager; its layout and view model come with job 16's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class TransactionListPage : ContentPage
    {
    }
}

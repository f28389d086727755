// BalancesAndTransactionsPage: named by PageManager; its layout and view model come with job 21's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.BalancesAndTransactions
{
    public class BalancesAndTransactionsPage : ContentPage
    {
    }
}

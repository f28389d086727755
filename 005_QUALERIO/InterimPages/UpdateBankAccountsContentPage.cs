// UpdateBankAccountsContentPage: interim, so that PageManager builds while src/Mobile/UpdateBankAccountsContentPage.xaml.cs is left out of the build; delete this file when job 14's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class UpdateBankAccountsContentPage : ContentPage
    {
    }
}

// AzureAuthRegisterationPage: interim, so that PageManager builds while src/Mobile/ContentPages/AzureAuthRegisterationPage.xaml.cs is left out of the build; delete this file when job 3's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class AzureAuthRegisterationPage : ContentPage
    {
    }
}

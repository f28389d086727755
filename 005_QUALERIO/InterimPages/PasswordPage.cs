// PasswordPage: interim, so that PageManager builds while src/Mobile/ContentPages/PasswordPage.2.xaml.cs is left out of the build; delete this file when job 4's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class PasswordPage : ContentPage
    {
    }
}

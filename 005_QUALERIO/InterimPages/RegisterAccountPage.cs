// RegisterAccountPage: interim, so that PageManager builds while src/Mobile/ContentPages/RegisterAccountPage.xaml.cs is left out of the build; delete this file when job 4's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class RegisterAccountPage : ContentPage
    {
    }
}

// ClaimHelpContentPage: interim, so that PageManager builds while src/Mobile/ClaimHelpContentPage.xaml.cs is left out of the build; delete this file when job 11's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class ClaimHelpContentPage : ContentPage
    {
    }
}

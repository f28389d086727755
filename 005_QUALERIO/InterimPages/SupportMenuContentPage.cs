// SupportMenuContentPage: interim, so that PageManager builds while src/Mobile/SupportMenuContentPage.xaml.cs is left out of the build; delete this file when job 26's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class SupportMenuContentPage : ContentPage
    {
    }
}

// InformationPage: interim, so that PageManager builds while src/Mobile/ContentPages/Settings/InformationPage.xaml.cs is left out of the build; delete this file when job 27's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    public class InformationPage : ContentPage
    {
    }
}

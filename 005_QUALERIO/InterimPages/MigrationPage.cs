// MigrationPage: interim, so that PageManager builds while src/Mobile/ContentPages/MigrationPage.xaml.cs is left out of the build; delete this file when job 5's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class MigrationPage : ContentPage
    {
    }
}

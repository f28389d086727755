// VehicleListPage: interim, so that PageManager builds while src/Mobile/ContentPages/VehicleListPage.xaml.cs is left out of the build; delete this file when job 24's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class VehicleListPage : ContentPage
    {
    }
}

// BiometricsPage: interim, so that PageManager builds while src/Mobile/ContentPages/BiometricsPage.xaml.cs is left out of the build; delete this file when job 7's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class BiometricsPage : ContentPage
    {
    }
}

// ProfileResidentailAddressPage: interim, so that PageManager builds while src/Mobile/ContentPages/ProfileResidentailAddressPage.cs is left out of the build; delete this file when job 15's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public class ProfileResidentailAddressPage : ContentPage
    {
    }
}

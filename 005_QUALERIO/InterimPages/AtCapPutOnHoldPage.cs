// AtCapPutOnHoldPage: interim, so that PageManager builds while src/Mobile/ContentPages/CapTracker/AtCapPutOnHoldPage.xaml.cs is left out of the build; delete this file when job 20's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.CapTracker
{
    public class AtCapPutOnHoldPage : ContentPage
    {
    }
}

// ViewClaimsHistoryContentPage: interim, so that PageManager builds while src/Mobile/ViewClaimsHistoryContentPage.cs is left out of the build; delete this file when job 12's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class ViewClaimsHistoryContentPage : ContentPage
    {
    }
}

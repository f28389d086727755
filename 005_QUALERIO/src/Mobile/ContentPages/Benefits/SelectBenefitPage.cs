// SelectBenefitPage: named by PageManager; its layout and view model come with job 10's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Benefits
{
    public class SelectBenefitPage : ContentPage
    {
    }
}

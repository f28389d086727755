// ViewReimbursementBenefitsContentPage: named by PageManager; its layout and view model come with job 14's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class ViewReimbursementBenefitsContentPage : ContentPage
    {
    }
}

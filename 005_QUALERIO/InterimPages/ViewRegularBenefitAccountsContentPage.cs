// ViewRegularBenefitAccountsContentPage: interim, so that PageManager builds while src/Mobile/ViewRegularBenefitAccountsContentPage.cs is left out of the build; delete this file when job 10's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class ViewRegularBenefitAccountsContentPage : ContentPage
    {
    }
}

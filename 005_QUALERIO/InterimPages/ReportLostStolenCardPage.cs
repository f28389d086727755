// ReportLostStolenCardPage: interim, so that PageManager builds while src/Mobile/ContentPages/Pays/ReportLostStolenCardPage.xaml.cs is left out of the build; delete this file when job 18's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Pays
{
    public class ReportLostStolenCardPage : ContentPage
    {
    }
}

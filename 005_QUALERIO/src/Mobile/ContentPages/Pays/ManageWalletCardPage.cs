// ManageWalletCardPage: named by PageManager; its layout and view model come with job 17's issue.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Pays
{
    public class ManageWalletCardPage : ContentPage
    {
    }
}

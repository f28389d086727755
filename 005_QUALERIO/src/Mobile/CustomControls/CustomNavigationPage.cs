using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>The navigation page in the main page's detail; the Android master-detail renderer styles its toolbar.</summary>
    public class CustomNavigationPage : NavigationPage
    {
        public CustomNavigationPage()
        {
        }

        public CustomNavigationPage(Page root) : base(root)
        {
        }
    }
}

using QUALERIO.Mobile.CustomControls;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>
    /// The home page after sign-in: a master-detail page whose menu is the master and whose detail is a
    /// CustomNavigationPage (as 004's CustomMasterPageDetailRenderer expects). LoadPages (MainPage.Pages.cs) puts the
    /// dashboard in the detail and the settings in the menu.
    /// </summary>
    public partial class MainPage : MasterDetailPage
    {
        public MainPage()
        {
            Master = new ContentPage { Title = "Menu" };
            LoadPages();
        }

        partial void LoadPages();

        /// <summary>Shows a page as the detail's root (a menu choice).</summary>
        public void ShowPage(Page page)
        {
            Detail = new CustomNavigationPage(page);
            App.PageIsRoot = true;
            IsPresented = false;
        }
    }
}

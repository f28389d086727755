using QUALERIO.Mobile.ContentPages.Dashboard;
using QUALERIO.Mobile.ContentPages.Settings;
using QUALERIO.Mobile.CustomControls;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public partial class MainPage
    {
        /// <summary>The dashboard as the detail's root; the menu's entry opens the settings.</summary>
        partial void LoadPages()
        {
            var settings = new Button { Text = "Settings" };
            settings.Clicked += (s, e) => ShowPage(new SettingsPage());
            var home = new Button { Text = "Home" };
            home.Clicked += (s, e) => ShowPage(new DashboardPage());
            Master = new ContentPage { Title = "Menu", Content = new StackLayout { Children = { home, settings } } };
            Detail = new CustomNavigationPage(new DashboardPage());
        }
    }
}

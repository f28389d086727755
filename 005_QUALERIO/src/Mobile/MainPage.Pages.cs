/*
 * Fills MainPage's master and detail. The menu is a stack of buttons, and each one calls ShowPage
 * with the page it opens, which makes that page the detail's root and closes the menu. The detail
 * starts on a DashboardPage wrapped in a CustomNavigationPage.
 */
using QUALERIO.Mobile.ContentPages.Dashboard;
using QUALERIO.Mobile.ContentPages.Settings;
using QUALERIO.Mobile.CustomControls;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public partial class MainPage
    {
        /// <summary>The dashboard as the detail's root; the menu's entries open the profile, the claims, the payment status, the cap tracker, the settings and the support menu.</summary>
        partial void LoadPages()
        {
            // Settings and Home build a new page on every tap, while the other entries ask
            // App.Current.Page.GetPage for an AppPage.
            var settings = new Button { Text = "Settings" };
            settings.Clicked += (s, e) => ShowPage(new SettingsPage());
            var home = new Button { Text = "Home" };
            home.Clicked += (s, e) => ShowPage(new DashboardPage());
            var profile = new Button { Text = "Profile" };
            profile.Clicked += (s, e) => ShowPage(App.Current.Page.GetPage(AppPage.PROFILE_DETAILS));
            var support = new Button { Text = "Support" };
            support.Clicked += (s, e) => ShowPage(App.Current.Page.GetPage(AppPage.SUPPORT));
            var claims = new Button { Text = "Claims" };
            claims.Clicked += (s, e) => ShowPage(App.Current.Page.GetPage(AppPage.CLAIMS_STATUS_LIST_PAGE));
            var payments = new Button { Text = QUALERIO.Mobile.Resources.AppText.PaymentStatus.HomePaymentsTitle };
            payments.Clicked += (s, e) => ShowPage(App.Current.Page.GetPage(AppPage.VIEW_PAYMENT_STATUS_SUMMARY_PAGE));
            var caps = new Button { Text = QUALERIO.Mobile.Resources.AppText.CapTracker.CapTrackerHeaderText };
            caps.Clicked += (s, e) => ShowPage(App.Current.Page.GetPage(AppPage.CAP_TRACKER_DETAILS_PAGE));
            // This Master replaces the empty menu set by the constructor; the buttons appear in
            // the order listed here, not the order they were created in.
            Master = new ContentPage { Title = "Menu", Content = new StackLayout { Children = { home, profile, claims, payments, caps, settings, support } } };
            // Detail is set directly rather than through ShowPage, so App.PageIsRoot and
            // IsPresented keep whatever values they had at start-up.
            Detail = new CustomNavigationPage(new DashboardPage());
        }
    }
}

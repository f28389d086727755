// SettingsPage: interim, so that MainPage's menu builds while src/Mobile/ContentPages/Settings/SettingsPage.xaml.cs is left out of the build; delete this file when job 25's issue brings that page in.
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages.Settings
{
    public class SettingsPage : ContentPage
    {
    }
}

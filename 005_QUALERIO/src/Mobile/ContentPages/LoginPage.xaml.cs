/*
 * Code-behind for the login page, which wires entry, focus and tap events to the LoginViewModel
 * and to named controls from the XAML. Pressing return in the user entry runs the view model's
 * proceed command. Focus changes go through SetActiveField, which does its work on the main
 * thread. Tapping the tooltip opens a sheet. Tapping the image shows or hides a dropdown and swaps
 * its chevron icon.
 */
using DarkIce.Toolkit.Core.Extensions;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.Resources;
using QUALERIO.Mobile.Services;
using QUALERIO.Mobile.ViewModels;
using System;
using System.Diagnostics;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using Xamarin.Forms.Xaml;
using Application = Xamarin.Forms.Application;

namespace QUALERIO.Mobile.ContentPages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoginPage : BasePage<LoginViewModel>
    {
        public LoginPage()
        {
            InitializeComponent();
            SetActiveField(ActiveField.None);

            UserIdOrEmailEntry.Completed += (s, e) =>
            {
                // An empty or null entry is ignored on return, so proceeding needs some typed
                // text.
                if (!UserIdOrEmailEntry.Text.IsNullOrEmpty())
                {
                    ViewModel.ProceedCommand.Execute(null);
                }
            };
        }

      

        private void SetActiveField(ActiveField field)
        {
            // The body is queued to the UI thread, so it runs after this method returns and not
            // during the focus event.
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    // While a login is in progress, focus changes leave everything as it is.
                    if (ViewModel.IsLoggingIn == true)
                    {
                        return;
                    }


                    var colorTrue = (Color)Application.Current.Resources["SeparatorColor"];
                    var colorFalse = (Color)Application.Current.Resources["PrimaryBrandColor"];
                    var defaultIconColorFalse = (Color)Application.Current.Resources["DefaultIconTintColor"];

                }
                catch (Exception ex)
                {
                    // A missing resource key or a failed Color cast throws, and is logged here
                    // rather than crashing the UI thread.
                    Logging.LogError(ex);
                }
            });
        }

        private void User_Focused(object sender, FocusEventArgs e)
        {
            SetActiveField(ActiveField.User);
        }

        private void User_Unfocused(object sender, FocusEventArgs e)
        {
            SetActiveField(ActiveField.None);
        }

        /// <summary>
        /// Failures when opening the sheet are caught here because an async void handler has no
        /// caller to receive them.
        /// </summary>
        public async void Tooltip_Tapped(object sender, EventArgs e)
        {
            try
            {
                await Sheet.OpenSheet();
            }
            catch (Exception ex)
            {
                Logging.Log(ex, LogLevel.Debug);
            }
        }

        void OnImageTapped(System.Object sender, EventArgs e)
        {
            // Make dropdownView visible/invisible
            dropdownView.IsVisible = !dropdownView.IsVisible;
            // The flag is set to true on every tap, whether the dropdown opens or closes.
            ViewModel.IsDropdownButtonClicked = true;

            // Dynamically create FontImageSource object for dropDownImage
            FontImageSource fontImageSource;
            var fontFamily = Application.Current.Resources["FontAwesomeProRegularFontFamily"] as OnPlatform<string>;

            // Visibility is flipped first, so the glyph matches the new state: once shown, the
            // icon becomes chevron_up. If the brand color resource is missing or is not a Color,
            // the dropdown still toggles but the icon is left unchanged.
            if (Application.Current.Resources.TryGetValue("PrimaryBrandColor", out object primaryBrandColorObject) && primaryBrandColorObject is Color primaryBrandColor)
            {
                // Create Font Image Source
                fontImageSource = new FontImageSource
                {
                    Glyph = dropdownView.IsVisible ? typeof(FontAwesomeIcons).GetField("chevron_up")?.GetValue(null) as string : typeof(FontAwesomeIcons).GetField("chevron_down")?.GetValue(null) as string,
                    FontFamily = fontFamily,
                    Size = 12,
                    Color = primaryBrandColor
                };

                // The glyph is read by reflection from a static field of FontAwesomeIcons, and it
                // is null if no field of that name exists.
                dropDownImage.Source = fontImageSource;
            }
        }
    }
}

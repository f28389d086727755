/*
 * Code-behind for a login page with a user id entry and a password entry. Pressing return in the
 * user id entry moves focus to the password, and pressing return there runs the view model's
 * LoginCommand once both fields have text. Taps toggle password visibility and a dropdown, and
 * each tap redraws its Font Awesome icon from application resources. On iOS the password icon
 * slides while that entry has focus. The entry handlers and SetActiveField log exceptions instead
 * of rethrowing them.
 */
using System;
using QUALERIO.Mobile.Resources;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using static DarkIce.Toolkit.Core.Extensions.StringExtensions;
using static DarkIce.Toolkit.Core.Utilities.Logging;

namespace QUALERIO.Mobile.ContentPages {
    public partial class PasswordPage : BasePage<PasswordViewModel> {
        #region Private Members

        /// <summary>
        /// Holds the mode the next ShowHidePassword tap applies; it starts false, so the first tap
        /// reveals the password text.
        /// </summary>
        private bool _hidePassword;

        #endregion

        #region ~Ctors

        public PasswordPage() {
            InitializeComponent();
        SetActiveField(ActiveField.None);
            // An empty user id returns early and leaves focus where it is, so the password entry
            // is only reached once a user id is typed.
            UserIdEntry.Completed += (s, e) => {
                try {
                    if (UserIdEntry.Text.IsNullOrEmpty()) {
                        return;
                    }

                    PasswordEntry.Focus();
                }
                catch (Exception ex) {
                    LogError(ex);
                }
            };

            PasswordEntry.Completed += (s, e) => {
                try {
                    // Both fields must have text; otherwise pressing return does nothing and no
                    // login is attempted.
                    if (UserIdEntry.Text.IsNullOrEmpty() || PasswordEntry.Text.IsNullOrEmpty()) {
                        return;
                    }

                    ViewModel.LoginCommand.Execute(null);
                }
                catch (Exception ex) {
                    LogError(ex);
                }
            };

            // These keep the show/hide icon's position in step with the password entry's focus;
            // see SetLayoutPosition.
            PasswordEntry.Focused += (s, e) => {
                SetLayoutPosition(true);
            };
            
            PasswordEntry.Unfocused += (s, e) => {
                SetLayoutPosition(false);
            };
        }

        #endregion

        #region Private Methods

        #region Set Active Field
        private void SetActiveField(ActiveField field)
        {
            // The work is queued on the main thread, so it runs after this call returns; nothing
            // happens while the view model is busy, and errors are logged.
            Device.BeginInvokeOnMainThread(() =>
            {
                try
                {

                    if (ViewModel.IsBusy)
                        return;
                    Color passwordColor = (Color)Application.Current.Resources["SeparatorColor"];
                    Color enabledColor = (Color)Application.Current.Resources["PrimaryBrandColor"];
                    Color disabledColor = (Color)Application.Current.Resources["DefaultIconTintColor"];
                }
                catch (Exception e)
                {
                    LogError(e);
                }
            });
        }
        #endregion
        #endregion

        #region Events

        public void Password_Unfocused(object sender, FocusEventArgs e) {
            SetActiveField(ActiveField.None);
        }

        public void Password_Focused(object sender, FocusEventArgs e) {
            SetActiveField(ActiveField.Password);
        }

        public void User_Unfocused(object sender, FocusEventArgs e) {
            SetActiveField(ActiveField.None);
        }

        public void User_Focused(object sender, FocusEventArgs e) {
            SetActiveField(ActiveField.Username);
        }

        private void ShowHidePassword(object sender, EventArgs args) {
            // Taps are ignored while a login is in progress, leaving both the icon and the entry's
            // mode unchanged.
            if (ViewModel.IsLoggingIn) {
                return;
            }
            var fontAwesomeFontFamily = Application.Current.Resources["FontAwesomeProRegularFontFamily"] as OnPlatform<string>;
            // The icon is rebuilt only if this resource exists and is a Color, but the password
            // mode below toggles either way. Each glyph is read by name from a FontAwesomeIcons
            // static field and is null if no such field exists.
            if (Application.Current.Resources.TryGetValue("GreyscaleSemiDarkColor", out object iconColorObj) && iconColorObj is Color color) {
                var imageSource = new FontImageSource
                {
                    Glyph = _hidePassword
                        ? typeof(FontAwesomeIcons).GetField(@"eye_slash")?.GetValue(null) as string
                        : typeof(FontAwesomeIcons).GetField(@"eye")?.GetValue(null) as string,
                    FontFamily = (string)fontAwesomeFontFamily,
                    Size = 12,
                    Color = color
                };
                ShowHidePasswordImage.Source = imageSource;
            }

            // The entry takes the flag's value before it flips: false shows the open eye and
            // reveals the text, then sets the flag to true so the next tap masks it again.
            PasswordEntry.IsPassword = _hidePassword;
            _hidePassword = !_hidePassword;
        }

        private void SetLayoutPosition(bool onFocus) {
            if (onFocus) {
                // Only iOS moves the icon, 25 units left over 50 ms on focus and back to 0 on
                // unfocus; other platforms leave it in place.
                if (Device.RuntimePlatform == Device.iOS) {
                    ShowHidePasswordImage.TranslateTo(-25, 0, 50);
                }
            }
            else {
                if (Device.RuntimePlatform == Device.iOS) {
                    ShowHidePasswordImage.TranslateTo(0, 0, 50);
                }
            }
        }

        private void OnImageTapped(object sender, EventArgs e)
        {
            // Visibility flips first, so the glyph below shows the new state: chevron up when now
            // open, chevron down when closed. The view model flag is set true on every tap and is
            // not reset here.
            dropdownView.IsVisible = !dropdownView.IsVisible;
            ViewModel.IsDropdownButtonClicked = true;

            var fontAwesomeFontFamily = Application.Current.Resources["FontAwesomeProRegularFontFamily"] as OnPlatform<string>;
            if (Application.Current.Resources.TryGetValue("PrimaryBrandColor", out var primaryBrandColor) && primaryBrandColor is Color color)
            {
                var imageSource = new FontImageSource
                {
                    Glyph = dropdownView.IsVisible
                        ? typeof(FontAwesomeIcons).GetField(@"chevron_up")?.GetValue(null) as string
                        : typeof(FontAwesomeIcons).GetField(@"chevron_down")?.GetValue(null) as string,
                    FontFamily = (string)fontAwesomeFontFamily,
                    Size = 12,
                    Color = color
                };
                dropDownImage.Source = imageSource;
            }
        }

        #endregion
    }
}

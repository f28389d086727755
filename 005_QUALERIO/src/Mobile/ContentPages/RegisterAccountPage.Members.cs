/*
 * Holds the register-account page's code-behind, which routes user actions to
 * RegisterAccountViewModel or restyles the page. Button taps call view model methods directly. An
 * account tap passes the tapped row's binding context to SelectAccount. Focus events recolour the
 * three field underlines, and the show/hide handler toggles password masking along with its icon.
 */
using System;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>The page's constructor, the views its code-built layout keeps, and its handlers.</summary>
    public partial class RegisterAccountPage
    {
        static RegisterAccountPage RegisterAccountPageRef;

        TintedImage NicknameImage, UserIdImage, PasswordImage, ShowHidePasswordImage;
        Entry AccountNicknameEntry, UserIdEntry, PasswordEntry;
        BoxView NicknameUnderline, UserIdUnderline, PasswordUnderline;
        StackLayout RegisterAccountLayout, SelectAccountLayout;
        Frame MainFrame;

        public RegisterAccountPage()
        {
            // The binding below needs RegisterAccountLayout and the NotConverter resource, so it
            // can only come after InitializeComponent.
            InitializeComponent();
            // The user ID and password layout shows whenever the account choice does not.
            RegisterAccountLayout.SetBinding(IsVisibleProperty, new Binding(nameof(RegisterAccountViewModel.SelectAccountEnabled), converter: Resources["NotConverter"] as IValueConverter));
        }

        void BackToSelectAccount_Clicked(object sender, EventArgs e) => ViewModel.BackToSelectAccount();

        void AddAccount_Clicked(object sender, EventArgs e) => ViewModel.AddAccount();

        /// <summary>
        /// The sender's BindingContext must be a RegisteredAccount: any other type throws
        /// InvalidCastException at the cast, and a null context is passed on as null.
        /// </summary>
        void Account_Tapped(object sender, EventArgs e) => ViewModel.SelectAccount((RegisterAccountViewModel.RegisteredAccount)((BindableObject)sender).BindingContext);

        void Nickname_Focused(object sender, FocusEventArgs e) => Underline(NicknameUnderline);

        void UserId_Focused(object sender, FocusEventArgs e) => Underline(UserIdUnderline);

        void Password_Focused(object sender, FocusEventArgs e) => Underline(PasswordUnderline);

        /// <summary>The focused field's underline takes the brand colour, the others the separator's.</summary>
        void Underline(BoxView focused)
        {
            // Each focus event recolours all three lines, so the line that had focus before goes
            // back to SeparatorColor. For example, focusing the user ID makes UserIdUnderline
            // brand-coloured and the other two separator-coloured.
            foreach (var line in new[] { NicknameUnderline, UserIdUnderline, PasswordUnderline })
                line.SetDynamicResource(BoxView.ColorProperty, line == focused ? "PrimaryBrandColor" : "SeparatorColor");
        }

        void ShowHidePassword(object sender, EventArgs e)
        {
            // Flips masking; the icon then shows hidepass.png while the password is masked and
            // showpass.png while it is visible.
            PasswordEntry.IsPassword = !PasswordEntry.IsPassword;
            ShowHidePasswordImage.Source = PasswordEntry.IsPassword ? "hidepass.png" : "showpass.png";
        }
    }
}

/*
 * Builds the add-phone-number form: a switch that marks the number as mobile, a validated phone
 * field with the telephone keyboard, the page error, and Save.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>A new phone number: the mobile number (switched on), else the home number.</summary>
    public class ProfileAddPhoneNumberPage : BasePage<ProfileAddPhoneNumberViewModel>
    {
        public ProfileAddPhoneNumberPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            var mobile = new Switch();
            // Switch.IsToggled binds two-way by default, so flipping the switch sets IsMobile in
            // the view model.
            mobile.SetBinding(Switch.IsToggledProperty, nameof(ViewModel.IsMobile));
            Content = Page(
                Heading("NEW PHONE NUMBER"),
                new StackLayout { Orientation = StackOrientation.Horizontal, Children = { new Label { Text = "Mobile number" }, mobile } },
                Field("Phone number", nameof(ViewModel.PhoneNumber), Keyboard.Telephone),
                Error(),
                Button("Save", nameof(ViewModel.SaveCommand)));
        }
    }
}

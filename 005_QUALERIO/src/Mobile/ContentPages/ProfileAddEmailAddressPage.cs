/*
 * Builds the add-email page from ProfileLayout pieces: a heading, an email entry with its first
 * validation error, the page error, and a Save button that is disabled while IsBusy is true.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;

namespace QUALERIO.Mobile.ContentPages
{
    public class ProfileAddEmailAddressPage : BasePage<ProfileAddEmailAddressViewModel>
    {
        public ProfileAddEmailAddressPage()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            Content = Page(
                Heading("NEW EMAIL ADDRESS"),
                Field(QUALERIO.Mobile.Resources.AppText.Profile.SubTitleEmailAddress, nameof(ViewModel.Email), Keyboard.Email),
                Error(),
                Button("Save", nameof(ViewModel.SaveCommand)));
        }
    }
}

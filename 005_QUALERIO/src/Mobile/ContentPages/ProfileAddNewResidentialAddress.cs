/*
 * Builds the new-residential-address form from ProfileLayout pieces inside a scroll view. It holds
 * five validated fields, a note that the new address replaces the current one, the page error and
 * Save.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;
using static QUALERIO.Mobile.ContentPages.ProfileLayout;

namespace QUALERIO.Mobile.ContentPages
{
    public class ProfileAddNewResidentialAddress : BasePage<ProfileAddResidentialAddressViewModel>
    {
        public ProfileAddNewResidentialAddress()
        {
            SetBinding(TitleProperty, new Binding(nameof(ViewModel.Title)));
            // The scroll view lets the five fields, the note and Save scroll when together they
            // are taller than the page.
            Content = new ScrollView
            {
                Content = Page(
                    Heading("NEW RESIDENTIAL ADDRESS"),
                    Field("Street address", nameof(ViewModel.AddressLine1)),
                    Field("Address line 2 (optional)", nameof(ViewModel.AddressLine2)),
                    Field("Suburb", nameof(ViewModel.Suburb)),
                    Field("State", nameof(ViewModel.State)),
                    Field("Postcode", nameof(ViewModel.PostCode), Keyboard.Numeric),
                    Label("Adding a new residential address will replace the current residential address."),
                    Error(),
                    Button("Save", nameof(ViewModel.SaveCommand)))
            };
        }

        /// <summary>
        /// Gives a plain, unstyled line of text; in this class the call Label(...) reaches this
        /// method, while new Label still makes the Xamarin.Forms type.
        /// </summary>
        static Label Label(string text) => new Label { Text = text };
    }
}

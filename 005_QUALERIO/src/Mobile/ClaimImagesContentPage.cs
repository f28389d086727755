/*
 * Shows the active receipt's photos and an error line. Below them are buttons for the camera, the
 * library, another receipt and proceeding, each wired by binding name to the view model. Tapping a
 * photo runs ImageSelectedCommand through CustomListView's ItemClickCommand.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The photos of the active receipt, the buttons that add them, and the way on to the receipts' values.</summary>
    public class ClaimImagesContentPage : BasePage<ClaimImagesViewModel>
    {
        public ClaimImagesContentPage()
        {
            this.SetBinding(TitleProperty, "Title");
            var receipt = new Label();
            receipt.SetBinding(Label.TextProperty, "ReceiptText");
            var images = new CustomListView { ItemTemplate = new DataTemplate(typeof(TextCell)) };
            images.ItemTemplate.SetBinding(TextCell.TextProperty, "FileName");
            images.SetBinding(ListView.ItemsSourceProperty, "Images");
            images.SetBinding(CustomListView.ItemClickCommandProperty, "ImageSelectedCommand");
            var error = new Label { TextColor = Color.Red };
            error.SetBinding(Label.TextProperty, "ErrorMessage");
            // The error label takes no space unless HasError is true, whatever ErrorMessage holds.
            error.SetBinding(IsVisibleProperty, "HasError");
            var camera = Button(QUALERIO.Mobile.Resources.AppText.RentalPayments.TakePhotoText, "CameraCommand");
            // The camera button is hidden on devices where IsCameraAvailable is false; the library
            // button stays.
            camera.SetBinding(IsVisibleProperty, "IsCameraAvailable");
            Content = new StackLayout
            {
                Padding = 20,
                Children = { receipt, images, error, camera, Button(QUALERIO.Mobile.Resources.AppText.RentalPayments.ChooseFromLibraryText, "GalleryCommand"),
                    Button("Add another receipt", "AddReceiptCommand"), Button(QUALERIO.Mobile.Resources.AppText.Claim.ProceedButtonText, "NextCommand") }
            };
        }

        /// <summary>
        /// Makes a button bound to the given command path. Inside this method the simple name
        /// Button means the method, so the property needs the full Xamarin.Forms.Button prefix.
        /// </summary>
        static Button Button(string text, string command)
        {
            var button = new Button { Text = text };
            button.SetBinding(Xamarin.Forms.Button.CommandProperty, command);
            return button;
        }
    }
}

/*
 * Page bound to ImageDetailsViewModel: an image taken from Source, a Details label, and two
 * buttons whose actions come from the view model's ReplaceCommand and DeleteReceiptCommand.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>One receipt photo: shown with its details; it can be replaced, or its receipt deleted.</summary>
    public class ImageDetailsContentPage : BasePage<ImageDetailsViewModel>
    {
        public ImageDetailsContentPage()
        {
            Title = "Photo";
            // The fixed 300-unit height gives the photo a set share of the stack, so the label and
            // buttons below it stay in view.
            var image = new Image { HeightRequest = 300 };
            image.SetBinding(Image.SourceProperty, "Source");
            var details = new Label();
            details.SetBinding(Label.TextProperty, "Details");
            var replace = new Button { Text = "Replace photo" };
            replace.SetBinding(Button.CommandProperty, "ReplaceCommand");
            var delete = new Button { Text = "Delete receipt" };
            // With a command bound, the button's enabled state follows the command's CanExecute.
            delete.SetBinding(Button.CommandProperty, "DeleteReceiptCommand");
            Content = new StackLayout { Padding = 20, Children = { image, details, replace, delete } };
        }
    }
}

/*
 * Shows the message bound to Message and one Done button bound to DoneCommand.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The claim could not be uploaded.</summary>
    public class UploadErrorContentPage : BasePage<UploadErrorViewModel>
    {
        public UploadErrorContentPage()
        {
            Title = "Upload failed";
            var message = new Label();
            message.SetBinding(Label.TextProperty, "Message");
            var done = new Button { Text = "Done" };
            done.SetBinding(Button.CommandProperty, "DoneCommand");
            // No navigation is wired here; leaving the page is whatever DoneCommand does.
            Content = new StackLayout { Padding = 20, Children = { message, done } };
        }
    }
}

/*
 * Page bound to FileListViewModel: a list of the view model's Files, each shown as a text cell,
 * above a label bound to TotalText.
 */
using QUALERIO.Mobile.ContentPages;
using QUALERIO.Mobile.ViewModels.Claims;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>The claim's photo files.</summary>
    public class FileListContentPage : BasePage<FileListViewModel>
    {
        public FileListContentPage()
        {
            Title = "Photos";
            var files = new ListView { ItemTemplate = new DataTemplate(typeof(TextCell)) };
            // Binding to "." uses each item itself as the cell text, so every entry in Files
            // appears as the string it converts to.
            files.ItemTemplate.SetBinding(TextCell.TextProperty, ".");
            files.SetBinding(ListView.ItemsSourceProperty, "Files");
            var total = new Label();
            total.SetBinding(Label.TextProperty, "TotalText");
            Content = new StackLayout { Padding = 20, Children = { files, total } };
        }
    }
}

/*
 * Shows one photo of the active receipt, held in the static Image, and offers two commands.
 * Replace asks the platform media picker for a new photo under the same file name, updates the
 * stored image's size and quality, refreshes Details and saves app state. A cancelled pick changes
 * nothing, and a failure is only logged. DeleteReceipt removes the current receipt, sends the
 * submission back to image selection and pops the page.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels.Claims
{
    /// <summary>One photo of the active receipt: it can be replaced by another photo, or its receipt deleted.</summary>
    public class ImageDetailsViewModel : BaseViewModel
    {
        /// <summary>The photo tapped on the images page.</summary>
        public static ReceiptImage Image { get; set; }

        public ImageDetailsViewModel()
        {
            ReplaceCommand = new Command(Replace);
            DeleteReceiptCommand = new Command(DeleteReceipt);
        }

        public string Source => Image?.SourceName();

        public string Details => Image == null ? "" : $"{Image.FileName}: {Image.Width} x {Image.Height}, {Image.FileSize} bytes";

        public ICommand ReplaceCommand { get; }

        public ICommand DeleteReceiptCommand { get; }

        async void Replace()
        {
            // Image must be set before Replace runs, because FileName is read here without a null
            // check; Source and Details tolerate a null Image.
            var options = new CameraMediaStorageOptions { Directory = Constants.ImageOptions.Directory, Name = Image.FileName };
            try
            {
                var file = await DependencyService.Get<IMediaPicker>().SelectPhotoAsync(options);
                if (file == null)
                    return;
                // The file name is kept, so the new photo takes the old one's place rather than
                // adding another.
                Image.Update(Image.FileName, file.Width, file.Height, file.Size, file.Quality);
                OnPropertyChanged(nameof(Details));
                App.SaveState();
            }
            catch (Exception ex)
            {
                App.LogError(ex, "ReplacePhoto");
            }
        }

        void DeleteReceipt()
        {
            App.User.CurrentSubmission.DeleteCurrentReceipt();
            App.User.CurrentSubmission.SetState(Submission.SubmissionState.IMAGE_SELECTION);
            App.PopPage();
        }
    }
}

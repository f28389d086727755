/*
 * Adds photos from the camera or the gallery to the current submission's active receipt and lists
 * that receipt's images. Refresh reloads the receipt text and image list after each change. The
 * submission and the picker are looked up again on every access. Adding a receipt and moving on to
 * the values both check for photos first, setting ErrorMessage and HasError when one is missing. A
 * tapped image is handed to the details page through a static property before that page is pushed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels.Claims
{
    /// <summary>
    /// The photos of the claim's receipts, one receipt at a time: a photo from the camera or the gallery is added to
    /// the active receipt; another receipt can be started; with photos on every receipt the values come next.
    /// </summary>
    public class ClaimImagesViewModel : BaseViewModel
    {
        public ClaimImagesViewModel()
        {
            GalleryCommand = new Command(async () => await AddPhoto(false));
            CameraCommand = new Command(async () => await AddPhoto(true));
            AddReceiptCommand = new Command(AddReceipt);
            ImageSelectedCommand = new Command<ReceiptImage>(SelectImage);
            NextCommand = new Command(Next);
        }

        static IMediaPicker Picker => DependencyService.Get<IMediaPicker>();

        Submission Submission => App.User.CurrentSubmission;

        /// <summary>
        /// False when no picker is registered.
        /// </summary>
        public bool IsCameraAvailable => Picker?.IsCameraAvailable == true;

        public string ReceiptText { get; private set; }

        public List<ReceiptImage> Images { get; private set; }

        public string ErrorMessage { get; private set; }

        public ICommand GalleryCommand { get; }

        public ICommand CameraCommand { get; }

        public ICommand AddReceiptCommand { get; }

        public ICommand ImageSelectedCommand { get; }

        public ICommand NextCommand { get; }

        public override void Init()
        {
            Title = CMS.GetValue("Claim", "ClaimImagesTitle");
        }

        public override void OnAppearing() => Refresh();

        void Refresh()
        {
            var receipt = Submission.ActiveReceipt;
            // Example: the second of three receipts gives "Receipt 2 of 3".
            ReceiptText = $"Receipt {Submission.CurrentReceiptNumber()} of {Submission.Receipts.Count}";
            Images = receipt.Images.ToList();
            HasError = false;
        }

        async Task AddPhoto(bool camera)
        {
            // The file name is taken before the picker opens and is passed to it as the image's
            // name.
            var name = App.User.NextReceiptImageName();
            var options = new CameraMediaStorageOptions { Directory = Constants.ImageOptions.Directory, Name = name, DefaultCamera = CameraDevice.Rear };
            try
            {
                var file = camera ? await Picker.TakePhotoAsync(options) : await Picker.SelectPhotoAsync(options);
                // A null file adds nothing and shows no error.
                if (file == null)
                    return;
                Submission.AddImage(name, file.Width, file.Height, file.Size, file.Quality);
                App.SaveState();
                Refresh();
            }
            catch (Exception ex)
            {
                // Any failure, whether from the picker or from adding the image, is logged and
                // shown as the photo error.
                App.LogError(ex, "AddPhoto");
                ErrorMessage = CMS.GetValue("Claim", "PhotoErrorMessage");
                HasError = true;
            }
        }

        /// <summary>A new receipt, once the active one has a photo.</summary>
        void AddReceipt()
        {
            if (!HasPhotos())
                return;
            Submission.AddReceipt();
            Refresh();
        }

        void SelectImage(ReceiptImage image)
        {
            if (image == null)
                return;
            // The image is handed over through the static property, which is set before the page
            // is pushed.
            ImageDetailsViewModel.Image = image;
            App.PushPage(AppSubPage.IMAGE_DETAILS);
        }

        /// <summary>
        /// To the receipts' values, from the first receipt, once every receipt has a photo; a receipt added last and
        /// left without one is dropped.
        /// </summary>
        void Next()
        {
            var last = Submission.Receipts.Last();
            // Example: with three receipts and the last one empty, the last is deleted and the
            // check below sees two; a single empty receipt is kept and fails that check.
            if (last.Images.Count == 0 && Submission.Receipts.Count > 1)
            {
                Submission.DeleteReceipt(last.ReceiptNo);
                Refresh();
            }
            if (Submission.Receipts.Any(r => r.Images.Count == 0))
            {
                ErrorMessage = CMS.GetValue("Claim", "NoPhotoMessage");
                HasError = true;
                return;
            }
            Submission.SetEditReceipt(-1);
            App.PushPage(AppPage.RECEIPT_VALUE);
        }

        /// <summary>
        /// Besides returning the answer, this sets the no-photo error when the active receipt is
        /// empty.
        /// </summary>
        bool HasPhotos()
        {
            if (Submission.ActiveReceipt.Images.Count > 0)
                return true;
            ErrorMessage = CMS.GetValue("Claim", "NoPhotoMessage");
            HasError = true;
            return false;
        }
    }
}

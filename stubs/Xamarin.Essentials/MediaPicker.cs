// Stand-in for Xamarin.Essentials.MediaPicker: the device's gallery. Its pictures are in a folder (the launcher's
// --photo puts pictures there); picking starts the phone's gallery (an ACTION_PICK activity) from an intermediate
// activity, as Essentials does, and returns the picture the user chose there.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        static string _galleryDirectory;

        /// <summary>The device's pictures; defaults to DCIM in the app's data folder.</summary>
        public static string GalleryDirectory
        {
            get => _galleryDirectory ?? Path.Combine(FileSystem.AppDataDirectory, "DCIM");
            set => _galleryDirectory = value;
        }

        /// <summary>The picture the user chose in the gallery; null when they went back without one.</summary>
        public static Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null)
        {
            var picked = new TaskCompletionSource<FileResult>();
            PickActivity.Picked = picked;
            var context = Android.App.Application.Context;
            context.StartActivity(new Intent(context, typeof(PickActivity)));
            return picked.Task;
        }

        /// <summary>Asks the gallery for a picture and hands on what it answered.</summary>
        class PickActivity : Activity
        {
            internal static TaskCompletionSource<FileResult> Picked;

            protected override void OnCreate(Bundle savedInstanceState)
            {
                base.OnCreate(savedInstanceState);
                StartActivityForResult(new Intent(Intent.ActionPick).SetType("image/*"), 1);
            }

            protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
            {
                Picked.TrySetResult(resultCode == Result.Ok && data?.Data != null ? new FileResult(data.Data.Path) : null);
                Finish();
            }
        }
    }

    public class MediaPickerOptions
    {
        public string Title { get; set; }
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }

        public string FileName => Path.GetFileName(FullPath);

        public Task<Stream> OpenReadAsync() => Task.FromResult<Stream>(File.OpenRead(FullPath));
    }
}

using System;
using System.IO;
using System.Threading.Tasks;

using Android.Graphics;

using Xamarin.Essentials;

namespace QUALERIO.Mobile.Droid
{
    /// <summary>
    /// IMediaPicker on Android through Essentials' MediaPicker (the device's camera app and gallery): the picture is
    /// copied into the folder and under the name the options give, and its size and pixels are read from it.
    /// </summary>
    public class MediaPicker_Droid : IMediaPicker
    {
        public bool IsCameraAvailable => MediaPicker.IsCaptureSupported;

        public bool IsPhotosSupported => true;

        public EventHandler<MediaPickerArgs> OnMediaSelected { get; set; }

        public EventHandler<MediaPickerErrorArgs> OnError { get; set; }

        public Task<MediaFile> SelectPhotoAsync(CameraMediaStorageOptions options) => Save(() => MediaPicker.PickPhotoAsync(), options);

        public Task<MediaFile> TakePhotoAsync(CameraMediaStorageOptions options) => Save(() => MediaPicker.CapturePhotoAsync(), options);

        /// <summary>Null when the user cancelled.</summary>
        async Task<MediaFile> Save(Func<Task<FileResult>> pick, CameraMediaStorageOptions options)
        {
            try
            {
                var picked = await pick();
                if (picked == null)
                    return null;
                var folder = System.IO.Path.Combine(FileSystem.AppDataDirectory, options.Directory ?? "");
                Directory.CreateDirectory(folder);
                var path = System.IO.Path.Combine(folder, options.Name ?? picked.FileName);
                using (var source = await picked.OpenReadAsync())
                using (var target = File.Create(path))
                    await source.CopyToAsync(target);
                var bounds = new BitmapFactory.Options { InJustDecodeBounds = true };
                BitmapFactory.DecodeFile(path, bounds);
                var file = new MediaFile(path, new FileInfo(path).Length, bounds.OutWidth, bounds.OutHeight, 1.0);
                OnMediaSelected?.Invoke(this, new MediaPickerArgs(file));
                return file;
            }
            catch (Exception ex)
            {
                OnError?.Invoke(this, new MediaPickerErrorArgs(ex));
                throw;
            }
        }
    }
}

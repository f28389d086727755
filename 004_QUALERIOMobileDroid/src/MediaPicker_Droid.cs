using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using Android.Content;
using Android.Graphics;

using Xamarin.Essentials;

namespace QUALERIO.Mobile.Droid
{
    /// <summary>
    /// IMediaPicker on Android: photos are taken with the app's own camera screen (MediaPickerActivity), which saves them
    /// where the options say; a gallery picture comes through Essentials' MediaPicker and is copied into the folder and
    /// under the name the options give, and its size and pixels are read from it.
    /// </summary>
    public class MediaPicker_Droid : IMediaPicker
    {
        static int _lastRequestId;

        public bool IsCameraAvailable => Android.Hardware.Camera.NumberOfCameras > 0;

        public bool IsPhotosSupported => true;

        public EventHandler<MediaPickerArgs> OnMediaSelected { get; set; }

        public EventHandler<MediaPickerErrorArgs> OnError { get; set; }

        public Task<MediaFile> SelectPhotoAsync(CameraMediaStorageOptions options) => Save(() => MediaPicker.PickPhotoAsync(), options);

        /// <summary>The camera screen, started with the options' request id, folder, file name and camera; null when the user cancelled.</summary>
        public async Task<MediaFile> TakePhotoAsync(CameraMediaStorageOptions options)
        {
            var id = Interlocked.Increment(ref _lastRequestId);
            var picked = new TaskCompletionSource<MediaPickedEventArgs>();
            EventHandler<MediaPickedEventArgs> handler = (sender, e) => { if (e.RequestId == id) picked.TrySetResult(e); };
            MediaPickerActivity.MediaPicked += handler;
            try
            {
                var context = Android.App.Application.Context;
                var intent = new Intent(context, typeof(MediaPickerActivity));
                intent.PutExtra(MediaPickerActivity.Extra_RequestID, id);
                intent.PutExtra(MediaPickerActivity.Extra_Directory, options.Directory);
                intent.PutExtra(MediaPickerActivity.Extra_FileName, options.Name);
                intent.PutExtra(MediaPickerActivity.Extra_DefaultCamera, (int)options.DefaultCamera);
                context.StartActivity(intent);
                var result = await picked.Task;
                if (result.IsCanceled)
                    return null;
                var file = await result.ToTask();
                OnMediaSelected?.Invoke(this, new MediaPickerArgs(file));
                return file;
            }
            catch (Exception ex)
            {
                OnError?.Invoke(this, new MediaPickerErrorArgs(ex));
                throw;
            }
            finally
            {
                MediaPickerActivity.MediaPicked -= handler;
            }
        }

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

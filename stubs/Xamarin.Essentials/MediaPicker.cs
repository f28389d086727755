// Stand-in for Xamarin.Essentials.MediaPicker: the device's camera and gallery. This device has no camera; its gallery is a folder (the launcher's --photo puts pictures there), and picking returns its newest picture.
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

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

        public static bool IsCaptureSupported => false;

        /// <summary>The newest picture in the gallery; null (the user cancelled) when the gallery is empty.</summary>
        public static Task<FileResult> PickPhotoAsync(MediaPickerOptions options = null)
        {
            var newest = Directory.Exists(GalleryDirectory)
                ? new DirectoryInfo(GalleryDirectory).GetFiles().OrderByDescending(f => f.LastWriteTimeUtc).ThenBy(f => f.Name).FirstOrDefault()
                : null;
            return Task.FromResult(newest == null ? null : new FileResult(newest.FullName));
        }

        public static Task<FileResult> CapturePhotoAsync(MediaPickerOptions options = null)
            => throw new FeatureNotSupportedException("This device has no camera.");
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

    public class FeatureNotSupportedException : NotSupportedException
    {
        public FeatureNotSupportedException(string message) : base(message)
        {
        }
    }
}

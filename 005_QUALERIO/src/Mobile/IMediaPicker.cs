/*
 * Picks or captures a photo, with each async call returning a MediaFile. It also exposes settable
 * OnMediaSelected and OnError handlers for selection and error events.
 */
using System;
using System.Threading.Tasks;

namespace QUALERIO.Mobile
{
    public interface IMediaPicker
    {
        bool IsCameraAvailable { get; }
        bool IsPhotosSupported { get; }

        Task<MediaFile> SelectPhotoAsync(CameraMediaStorageOptions options);

        Task<MediaFile> TakePhotoAsync(CameraMediaStorageOptions options);

        EventHandler<MediaPickerArgs> OnMediaSelected { get; set; }

        EventHandler<MediaPickerErrorArgs> OnError { get; set; }
    }
}

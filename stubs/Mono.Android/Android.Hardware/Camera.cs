// Stand-in for android.hardware.Camera, the phone's back camera: a device, played plainly. The phone has one only when
// the launcher is given a picture for it (--camera FILE); its one picture and preview size is that picture's, it offers
// the usual flash and focus modes, and a picture taken is that file's JPEG (re-encoded when the file is no JPEG). The
// preview is not drawn.
using System.Collections.Generic;
using System.IO;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using SkiaSharp;

namespace Android.Hardware
{
    [Register("android/hardware/Camera", DoNotGenerateAcw = true)]
    public class Camera : Java.Lang.Object
    {
        Parameters _parameters;

        /// <summary>The picture the camera sees; null: the phone has no camera.</summary>
        public static string PictureFile { get; set; }

        public static int NumberOfCameras => PictureFile == null ? 0 : 1;

        public bool Previewing { get; private set; }

        public ISurfaceHolder PreviewDisplay { get; private set; }

        /// <summary>The back camera; null when the phone has none.</summary>
        public static Camera Open()
        {
            if (PictureFile == null)
                return null;
            SKImageInfo info;
            using (var codec = SKCodec.Create(PictureFile) ?? throw new Java.Lang.RuntimeException("Fail to connect to camera service"))
                info = codec.Info;
            var camera = new Camera();
            var sizes = new List<Size> { new Size(info.Width, info.Height) };
            camera._parameters = new Parameters
            {
                SupportedPictureSizes = sizes,
                SupportedPreviewSizes = sizes,
                SupportedFlashModes = new List<string> { Parameters.FlashModeOff, Parameters.FlashModeAuto, Parameters.FlashModeOn },
                SupportedFocusModes = new List<string> { Parameters.FocusModeAuto, Parameters.FocusModeContinuousPicture },
                FlashMode = Parameters.FlashModeOff,
                FocusMode = Parameters.FocusModeAuto,
                PictureSize = sizes[0],
                PreviewSize = sizes[0]
            };
            return camera;
        }

        /// <summary>A copy of the camera's settings; SetParameters applies a changed copy.</summary>
        public Parameters GetParameters() => _parameters.Copy();

        public void SetParameters(Parameters parameters) => _parameters = parameters.Copy();

        public void SetDisplayOrientation(int degrees)
        {
        }

        public void SetPreviewCallback(IPreviewCallback cb)
        {
        }

        public void Lock()
        {
        }

        public void SetPreviewDisplay(ISurfaceHolder holder) => PreviewDisplay = holder;

        public void StartPreview() => Previewing = true;

        public void StopPreview() => Previewing = false;

        public void Release() => Previewing = false;

        /// <summary>
        /// Takes the picture: the shutter callback, then the raw one (no raw data on this camera), then the JPEG one, each
        /// on the main thread after this call; the preview stops.
        /// </summary>
        public void TakePicture(IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
        {
            Previewing = false;
            var bytes = File.ReadAllBytes(PictureFile);
            if (bytes.Length < 2 || bytes[0] != 0xFF || bytes[1] != 0xD8)
                using (var pixels = SKBitmap.Decode(bytes))
                using (var image = SKImage.FromBitmap(pixels))
                    bytes = image.Encode(SKEncodedImageFormat.Jpeg, 95).ToArray();
            new Handler(Looper.MainLooper).Post(() =>
            {
                shutter?.OnShutter();
                raw?.OnPictureTaken(null, this);
                jpeg?.OnPictureTaken(bytes, this);
            });
        }

        [Register("android/hardware/Camera$Parameters", DoNotGenerateAcw = true)]
        public class Parameters : Java.Lang.Object
        {
            public const string FlashModeAuto = "auto";
            public const string FlashModeOff = "off";
            public const string FlashModeOn = "on";
            public const string FocusModeAuto = "auto";
            public const string FocusModeContinuousPicture = "continuous-picture";
            public const string FocusModeFixed = "fixed";

            public ImageFormatType PictureFormat { get; set; } = ImageFormatType.Jpeg;

            public string FlashMode { get; set; }

            public string FocusMode { get; set; }

            public IList<string> SupportedFlashModes { get; internal set; }

            public IList<string> SupportedFocusModes { get; internal set; }

            public IList<Size> SupportedPictureSizes { get; internal set; }

            public IList<Size> SupportedPreviewSizes { get; internal set; }

            public Size PictureSize { get; internal set; }

            public Size PreviewSize { get; internal set; }

            internal Parameters Copy() => (Parameters)MemberwiseClone();

            public void SetPictureSize(int width, int height) => PictureSize = new Size(width, height);

            public void SetPreviewSize(int width, int height) => PreviewSize = new Size(width, height);
        }

        [Register("android/hardware/Camera$Size", DoNotGenerateAcw = true)]
        public class Size : Java.Lang.Object
        {
            public Size(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        [Register("android/hardware/Camera$PictureCallback", "", "Android.Hardware.Camera/IPictureCallbackInvoker")]
        public interface IPictureCallback : IJavaObject
        {
            void OnPictureTaken(byte[] data, Camera camera);
        }

        [Register("android/hardware/Camera$PreviewCallback", "", "Android.Hardware.Camera/IPreviewCallbackInvoker")]
        public interface IPreviewCallback : IJavaObject
        {
            void OnPreviewFrame(byte[] data, Camera camera);
        }

        [Register("android/hardware/Camera$ShutterCallback", "", "Android.Hardware.Camera/IShutterCallbackInvoker")]
        public interface IShutterCallback : IJavaObject
        {
            void OnShutter();
        }
    }
}

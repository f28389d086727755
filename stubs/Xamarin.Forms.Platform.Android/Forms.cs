// Stand-in for Xamarin.Forms.Platform.Android.Forms: Init gives Forms core what it needs to run on this host (no device).
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    public static class Forms
    {
        static string _dataFolder;

        public static bool IsInitialized { get; private set; }

        /// <summary>The app's files folder (Application.Properties is kept there); the launcher sets it.</summary>
        public static string DataFolder
        {
            get => _dataFolder ??= System.IO.Path.Combine(System.Environment.CurrentDirectory, "androidhost-data");
            set => _dataFolder = value;
        }

        public static void Init(Context activity, Bundle bundle)
        {
            Device.PlatformServices = new AndroidPlatformServices();
            Device.Info = new AndroidDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);
            DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
            DependencyService.Register<IDeserializer, Deserializer>();
            IsInitialized = true;
        }

        sealed class AndroidDeviceInfo : DeviceInfo
        {
            // A common phone: 1080 x 1920 pixels at 3x, so 360 x 640 in Forms units.
            public override Size PixelScreenSize => new Size(1080, 1920);

            public override Size ScaledScreenSize => new Size(360, 640);

            public override double ScalingFactor => 3;
        }

        sealed class ResourcesProvider : ISystemResourcesProvider
        {
            public IResourceDictionary GetSystemResources() => new ResourceDictionary();
        }
    }
}

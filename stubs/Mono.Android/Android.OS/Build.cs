// Stand-in for android.os.Build's version and the manifest's permission names: the phone's.
namespace Android.OS
{
    public static class Build
    {
        public static class VERSION
        {
            // Android 13, as Essentials' DeviceInfo says.
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public enum BuildVersionCodes
    {
        M = 23,
        Tiramisu = 33
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string Camera = "android.permission.CAMERA";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}

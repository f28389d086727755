// Stand-in for Xamarin.Essentials.DeviceInfo: the launcher plays a physical Android phone.
using System;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        /// <summary>
        /// Always Phone, where Essentials reports Tablet on large Android screens.
        /// </summary>
        public static DeviceIdiom Idiom => DeviceIdiom.Phone;

        public static DevicePlatform Platform => DevicePlatform.Android;

        /// <summary>
        /// Always Physical, where Essentials reports Virtual on an emulator.
        /// </summary>
        public static DeviceType DeviceType => DeviceType.Physical;

        // The phone the launcher plays: this machine, running the stand-in's Android.
        public static string Model => "AndroidHost";

        public static string Name => Environment.MachineName;

        /// <summary>
        /// Fixed, where Essentials gives the device's Android release string.
        /// </summary>
        public static string VersionString => "13";
    }

    public enum DeviceType
    {
        Unknown = 0,
        Physical = 1,
        Virtual = 2
    }

    public readonly struct DeviceIdiom : IEquatable<DeviceIdiom>
    {
        readonly string _idiom;

        DeviceIdiom(string idiom) { _idiom = idiom; }

        /// <summary>
        /// Only three idioms; Essentials also defines Desktop, TV and Watch.
        /// </summary>
        public static DeviceIdiom Phone { get; } = new DeviceIdiom("Phone");
        public static DeviceIdiom Tablet { get; } = new DeviceIdiom("Tablet");
        public static DeviceIdiom Unknown { get; } = new DeviceIdiom("Unknown");

        public bool Equals(DeviceIdiom other) => _idiom == other._idiom;
        public override bool Equals(object obj) => obj is DeviceIdiom other && Equals(other);
        public override int GetHashCode() => _idiom?.GetHashCode() ?? 0;
        public override string ToString() => _idiom ?? string.Empty;
        public static bool operator ==(DeviceIdiom left, DeviceIdiom right) => left.Equals(right);
        public static bool operator !=(DeviceIdiom left, DeviceIdiom right) => !left.Equals(right);
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        readonly string _platform;

        DevicePlatform(string platform) { _platform = platform; }

        public static DevicePlatform Android { get; } = new DevicePlatform("Android");
        public static DevicePlatform iOS { get; } = new DevicePlatform("iOS");
        public static DevicePlatform Unknown { get; } = new DevicePlatform("Unknown");

        public bool Equals(DevicePlatform other) => _platform == other._platform;
        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);
        public override int GetHashCode() => _platform?.GetHashCode() ?? 0;
        public override string ToString() => _platform ?? string.Empty;
        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);
        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);
    }
}

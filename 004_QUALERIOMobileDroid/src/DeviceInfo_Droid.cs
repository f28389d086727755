/*
 * Reports Android device facts and manages files under the app's data folder. Device facts come
 * from Xamarin.Essentials and Android services on each read, and none are cached. Every file
 * method builds its path with GetFullPath, relative to the app data directory. The CMS text is one
 * file there: PersistCMS overwrites it, LoadCMS reads it and RemoveCMS deletes it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Provider;

using QUALERIO.RexxOnline.Mobile.Entities;

using Xamarin.Essentials;

namespace QUALERIO.Mobile.Droid
{
    /// <summary>
    /// IDeviceInfo on Android: the phone and the app from Essentials and the Android settings,
    /// files under the app's data folder, and the CMS text kept in one file there.
    /// </summary>
    public class DeviceInfo_Droid : IDeviceInfo
    {
        const string CMSFileName = "cms.json";

        /// <summary>
        /// The application-wide context, looked up on each use.
        /// </summary>
        static Context Context => Android.App.Application.Context;

        public string Model => Xamarin.Essentials.DeviceInfo.Model;

        public string Name => Xamarin.Essentials.DeviceInfo.Name;

        public string Version => Xamarin.Essentials.DeviceInfo.VersionString;

        public RexxOnline.Mobile.Entities.DeviceType Type => RexxOnline.Mobile.Entities.DeviceType.Android;

        /// <summary>
        /// The Android ID from the secure settings, read again on every access.
        /// </summary>
        public string VendorDeviceID => Settings.Secure.GetString(Context.ContentResolver, Settings.Secure.AndroidId);

        public string AppVersion => AppInfo.VersionString;

        public string BuildVersion => AppInfo.BuildString;

        public string PayWithSDKVersion => typeof(Privara.Sdk.PrivaraSdkImpl).Assembly.GetName().Version.ToString(3);

        /// <summary>
        /// ScreenLayout packs several flags, so SizeMask isolates the size bits before they are
        /// compared with SizeSmall.
        /// </summary>
        public bool IsSmallScreen => (Context.Resources.Configuration.ScreenLayout & ScreenLayout.SizeMask) == ScreenLayout.SizeSmall;

        public bool IsLowMemory
        {
            get
            {
                // GetMemoryInfo fills in the object it is given, so the object must exist before
                // the call.
                var memoryInfo = new ActivityManager.MemoryInfo();
                ((ActivityManager)Context.GetSystemService(Context.ActivityService)).GetMemoryInfo(memoryInfo);
                return memoryInfo.LowMemory;
            }
        }

        public bool IsNetworkConnected => Connectivity.NetworkAccess == NetworkAccess.Internet;

        /// <summary>
        /// Internet access is checked first, so a cellular profile without internet reports false.
        /// </summary>
        public bool IsCellularConnection => IsNetworkConnected && Connectivity.ConnectionProfiles.Contains(ConnectionProfile.Cellular);

        public bool IsWiFiConnection => IsNetworkConnected && Connectivity.ConnectionProfiles.Contains(ConnectionProfile.WiFi);

        public IEnumerable<string> GetFiles(string path)
        {
            var fullPath = GetFullPath(path);
            // A missing folder gives an empty sequence rather than an exception, so DeleteFiles
            // then does nothing.
            return Directory.Exists(fullPath) ? Directory.GetFiles(fullPath) : Enumerable.Empty<string>();
        }

        /// <summary>
        /// A null relative path resolves to the data folder itself.
        /// </summary>
        public string GetFullPath(string relativePath) => Path.Combine(FileSystem.AppDataDirectory, relativePath ?? "");

        public string GetFullPath(string relativePath, string filename) => Path.Combine(GetFullPath(relativePath), filename);

        public void DeleteFiles(string path)
        {
            foreach (var file in GetFiles(path))
                File.Delete(file);
        }

        public void DeleteFile(string path) => File.Delete(GetFullPath(path));

        public void DeleteFile(string relativePath, string filename) => File.Delete(GetFullPath(relativePath, filename));

        public void PersistCMS(string text) => File.WriteAllText(GetFullPath(CMSFileName), text);

        public string LoadCMS()
        {
            var path = GetFullPath(CMSFileName);
            // Null means the text was never saved, which keeps it apart from saved empty text.
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        public void RemoveCMS() => File.Delete(GetFullPath(CMSFileName));

        public void ConsoleOutput(string text) => Console.WriteLine(text);
    }
}

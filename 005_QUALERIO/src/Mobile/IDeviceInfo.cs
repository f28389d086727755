/*
 * Gives shared code one view of the device. It covers identity and version strings, screen and
 * memory flags, and connection state. It also lists and deletes files under paths, and stores,
 * loads and removes a single CMS text. The two-argument GetFullPath and DeleteFile overloads take
 * a relative path plus a file name instead of one combined path.
 */
using QUALERIO.RexxOnline.Mobile.Entities;
using System;
using System.Collections.Generic;

namespace QUALERIO.Mobile
{
    public interface IDeviceInfo
    {
        string Model { get; }

        string Name { get; }

        string Version { get; }

        DeviceType Type { get; }

        string VendorDeviceID { get; }

        string AppVersion { get; }

        string BuildVersion { get; }

        string PayWithSDKVersion { get; }

        bool IsSmallScreen { get; }

        bool IsLowMemory { get; }

        bool IsNetworkConnected { get; }

        bool IsCellularConnection { get; }

        bool IsWiFiConnection { get; }

        IEnumerable<string> GetFiles(string path);

        string GetFullPath(string relativePath);

        string GetFullPath(string relativePath, string filename);

        void DeleteFiles(string path);

        void DeleteFile(string path);

        void DeleteFile(string relativePath, string filename);

        void PersistCMS(string text);

        string LoadCMS();

        void RemoveCMS();

        void ConsoleOutput(string text);

    }
}

// Stand-in for Xamarin.Essentials.FileSystem: the app's data folder, which the launcher sets (on a phone, the app's files dir).
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        static string _appDataDirectory;

        /// <summary>Set by the launcher before the app starts; defaults to a folder under the current directory.</summary>
        public static string AppDataDirectory
        {
            get => _appDataDirectory ??= Path.Combine(Environment.CurrentDirectory, "androidhost-data");
            set => _appDataDirectory = value;
        }
    }
}

// Stand-in for the android.content members 004 calls (application context, assets, resources, content resolver, system services, intents) and android.provider.Settings.Secure: the host phone's values.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public partial class Context
    {
        public const string ActivityService = "activity";

        public virtual Context ApplicationContext => Android.App.Application.Context ?? this;

        public virtual AssetManager Assets { get; } = new AssetManager();

        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();

        public virtual Resources Resources { get; } = new Resources();

        public virtual Java.Lang.Object GetSystemService(string name) => name == ActivityService ? new ActivityManager() : null;
    }

    public partial class Intent
    {
        readonly Dictionary<string, string> _extras = new Dictionary<string, string>();

        /// <summary>An explicit intent for the given component class of this app.</summary>
        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public Type ComponentType { get; }

        public IReadOnlyDictionary<string, string> StringExtras => _extras;

        public Intent PutExtra(string name, string value)
        {
            _extras[name] = value;
            return this;
        }
    }

    [Register("android/content/ContentResolver", DoNotGenerateAcw = true)]
    public class ContentResolver : Java.Lang.Object
    {
    }
}

namespace Android.Content.Res
{
    [Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
    public sealed class AssetManager : Java.Lang.Object
    {
    }

    /// <summary>The app's resources. The compiled resource table (colours, drawables) is not on this host: looking a value up by id fails as it does on Android for an id the package lacks.</summary>
    [Register("android/content/res/Resources", DoNotGenerateAcw = true)]
    public class Resources : Java.Lang.Object
    {
        // A normal-size phone screen, as the launcher plays one.
        public Configuration Configuration { get; } = new Configuration { ScreenLayout = ScreenLayout.SizeNormal };

        public int GetColor(int id, Theme theme) => throw new NotFoundException($"Resource ID #0x{id:x}");

        public Android.Graphics.Drawables.Drawable GetDrawable(int id, Theme theme) => throw new NotFoundException($"Resource ID #0x{id:x}");

        [Register("android/content/res/Resources$Theme", DoNotGenerateAcw = true)]
        public sealed class Theme : Java.Lang.Object
        {
        }

        [Register("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string name) : base(name)
            {
            }
        }
    }

    [Register("android/content/res/Configuration", DoNotGenerateAcw = true)]
    public class Configuration : Java.Lang.Object
    {
        public ScreenLayout ScreenLayout { get; set; }
    }

    [Flags]
    public enum ScreenLayout
    {
        SizeUndefined = 0,
        SizeSmall = 1,
        SizeNormal = 2,
        SizeLarge = 3,
        SizeXlarge = 4,
        SizeMask = 15
    }
}

namespace Android.Provider
{
    public static partial class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            static readonly Dictionary<string, string> Values = new Dictionary<string, string>();

            /// <summary>A secure setting; the device's ANDROID_ID is made (64 random bits in hex) the first time it is read.</summary>
            public static string GetString(ContentResolver resolver, string name)
            {
                lock (Values)
                {
                    if (!Values.TryGetValue(name, out var value) && name == AndroidId)
                        Values[name] = value = Convert.ToHexString(System.Security.Cryptography.RandomNumberGenerator.GetBytes(8)).ToLowerInvariant();
                    return value;
                }
            }
        }
    }
}

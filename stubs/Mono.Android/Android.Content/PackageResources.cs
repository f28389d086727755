// Stand-in for the app package's compiled resources: on a phone aapt packs them into the APK; here they are the app
// assembly's embedded Resources/<type>/<name>.<ext> files (layouts, drawables), and the app's Resource class (its
// Resource.designer.cs) gives each name its id. The screen is the phone's the launcher plays.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Util;

namespace Android.Content.Res
{
    public partial class Resources
    {
        readonly Assembly _package;
        Type _resourceClass;

        internal Resources(Assembly package)
        {
            _package = package;
        }

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 2340, Density = 2.75f };

        Type ResourceClass => _resourceClass ??= _package.GetTypes().First(t => t.Name == "Resource" && t.DeclaringType == null);

        /// <summary>The id of the named resource of the type ("id", "layout", "drawable"); 0 when the package has none.</summary>
        public int GetIdentifier(string name, string defType, string defPackage = null) =>
            ResourceClass.GetNestedType(char.ToUpperInvariant(defType[0]) + defType.Substring(1))?.GetField(name)?.GetValue(null) as int? ?? 0;

        /// <summary>The resource's name, e.g. "iconflash" for a drawable's id.</summary>
        public string GetResourceEntryName(int resid) => Entry(resid).Name;

        public string GetResourceTypeName(int resid) => Entry(resid).DeclaringType.Name.ToLowerInvariant();

        FieldInfo Entry(int resid) =>
            ResourceClass.GetNestedTypes().SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static)).FirstOrDefault(f => f.IsLiteral && (int)f.GetRawConstantValue() == resid)
            ?? throw new NotFoundException($"Unable to find resource ID #0x{resid:x}");

        /// <summary>The resource's file: a drawable's picture, a layout's XML.</summary>
        public Stream OpenRawResource(int id)
        {
            var prefix = $"{GetResourceTypeName(id)}/{GetResourceEntryName(id)}.";
            var name = _package.GetManifestResourceNames().FirstOrDefault(n => n.StartsWith(prefix, StringComparison.Ordinal));
            return name == null ? throw new NotFoundException($"Resource ID #0x{id:x} has no file {prefix}*") : _package.GetManifestResourceStream(name);
        }

        internal XElement GetLayout(int id)
        {
            using (var stream = OpenRawResource(id))
                return XDocument.Load(stream).Root;
        }
    }
}

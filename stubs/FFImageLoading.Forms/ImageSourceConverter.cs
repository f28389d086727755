// Stand-in for FFImageLoading.Forms.ImageSourceConverter: "resource://Name" is an embedded resource, else a URL or a file.
using System;
using System.IO;
using System.Linq;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    public class ImageSourceConverter : TypeConverter
    {
        const string ResourceScheme = "resource://";

        public override object ConvertFromInvariantString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;

            if (value.StartsWith(ResourceScheme, StringComparison.OrdinalIgnoreCase))
            {
                var name = value.Substring(ResourceScheme.Length);
                return ImageSource.FromStream(() => OpenResource(name));
            }

            return Uri.TryCreate(value, UriKind.Absolute, out var uri) && uri.Scheme != "file"
                ? ImageSource.FromUri(uri)
                : ImageSource.FromFile(value);
        }

        // The resource is looked up when the image is loaded, in whichever loaded assembly holds it.
        static Stream OpenResource(string name)
        {
            var assembly = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic)
                .FirstOrDefault(a => a.GetManifestResourceNames().Contains(name));
            return assembly?.GetManifestResourceStream(name);
        }
    }
}

// The phone's gallery app: it answers ACTION_PICK with the picture the user taps among the gallery's pictures (the
// launcher's --photo ones, newest first); back leaves it with none.
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Xamarin.Essentials;

namespace AndroidHost
{
    [Activity(Label = "Gallery")]
    public class GalleryActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var pictures = new FrameLayout(this);
            var files = Directory.Exists(MediaPicker.GalleryDirectory) ? new DirectoryInfo(MediaPicker.GalleryDirectory).GetFiles() : new FileInfo[0];
            foreach (var file in files.OrderByDescending(f => f.LastWriteTimeUtc).ThenBy(f => f.Name))
            {
                var picture = new Button(this) { Text = file.Name };
                picture.Click += (sender, e) =>
                {
                    SetResult(Result.Ok, new Intent { Data = Android.Net.Uri.Parse(new System.Uri(file.FullName).AbsoluteUri) });
                    Finish();
                };
                pictures.AddView(picture);
            }
            if (files.Length == 0)
                pictures.AddView(new TextView(this) { Text = "No pictures" });
            SetContentView(pictures);
        }
    }
}

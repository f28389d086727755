/*
 * Converts a portable display into the Android entity; MapBase holds the shared accent-color step
 * so CardDisplayMapper can reuse it on its subclass.
 */
using Privara.Android.Entity;
using Xamarin.Essentials;

namespace Privara.Sdk
{   
    static class DisplayMapper
    {
        public static IDisplayEntity Map(IDisplay model)
        {
            var result = new AndroidDisplayModel();

            MapBase(model, result);
            
            return result;
        }

        public static void MapBase(IDisplay model, AndroidDisplayModel model2)
        {
            // A null AccentColor leaves the target's color unset instead of writing a default.
            if (model.AccentColor != null)
            {
                model2.AccentColor =
                    new Java.Lang.Integer(ColorConverters.FromHex(model.AccentColor).ToArgb());
            }
        }
    }
}

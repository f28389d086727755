/*
 * Converts a portable card display into the Android entity, using DisplayMapper.MapBase for the
 * accent color.
 */
using Privara.Android.Entity;
using Xamarin.Essentials;

namespace Privara.Sdk
{   
    static class CardDisplayMapper
    {
        public static ICardDisplayEntity Map(ICardDisplay model)
        {
            var result = new AndroidCardDisplayModel();

            DisplayMapper.MapBase(model, result);

            // The hex string goes through ColorConverters.FromHex and ToArgb; for example
            // "#FF0000" becomes 0xFFFF0000, stored as a Java Integer.
            if (model.CardForegroundColor != null)
            {
                result.CardForegroundColor =
                    new Java.Lang.Integer(ColorConverters.FromHex(model.CardForegroundColor).ToArgb());
            }
            
            return result;
        }
    }
}

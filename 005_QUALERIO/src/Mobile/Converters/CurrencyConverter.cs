using System;
using System.Globalization;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Converters
{
    /// <summary>An amount shown as currency (StringExtensions.ToCurrencyDisplay); empty for no amount. Typed text goes back as an amount.</summary>
    public class CurrencyConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null || value is string text && string.IsNullOrWhiteSpace(text))
                return string.Empty;
            try
            {
                return System.Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToCurrencyDisplay();
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }

        /// <summary>Typed text back to an amount ("$1,200.50" or "1200.5"); null, which leaves the value as it was, when it is no amount.</summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => decimal.TryParse((value as string)?.Replace("$", "").Replace(",", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) ? amount : (object)null;
    }
}

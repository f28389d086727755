using System;
using System.Globalization;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Converters
{
    /// <summary>An amount shown as currency (StringExtensions.ToCurrencyDisplay); empty for no amount.</summary>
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

        /// <summary>What was typed, without the currency sign and thousands separators.</summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => (value as string)?.Replace("$", "").Replace(",", "").Trim();
    }
}

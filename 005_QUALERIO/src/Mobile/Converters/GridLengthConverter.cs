using System;
using System.Globalization;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Converters
{
    /// <summary>
    /// A ratio (a number) to a star GridLength of that weight, so two bound ratios share a row's width.
    /// </summary>
    public class GridLengthConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => new GridLength(System.Convert.ToDouble(value ?? 0d, CultureInfo.InvariantCulture), GridUnitType.Star);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => value is GridLength length ? length.Value : 0d;
    }
}

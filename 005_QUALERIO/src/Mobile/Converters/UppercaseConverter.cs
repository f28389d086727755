/*
 * Upper-cases any bound value's text using the binding's culture; null stays null because the ?.
 * skips both calls, and converting back throws NotSupportedException.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Converters
{
    /// <summary>A text in capitals (one way).</summary>
    public class UppercaseConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => value?.ToString().ToUpper(culture);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}

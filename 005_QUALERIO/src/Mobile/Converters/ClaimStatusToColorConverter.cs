using System;
using System.Globalization;
using QUALERIO.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Converters
{
    /// <summary>
    /// A claim's status text to its colour, as ClaimDetails.StatusColor gives it.
    /// </summary>
    public class ClaimStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => new ClaimDetails { Status = value as string }.StatusColor;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}

using System;
using System.Globalization;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Converters
{
    /// <summary>
    /// A payment plan's status text to its colour: held plans stand out, paid ones are green, running ones blue.
    /// </summary>
    public class BenefitStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value as string)
            {
                case "Active":
                    return Color.DodgerBlue;
                case "On hold":
                    return Color.Orange;
                case "Paid in full":
                    return Color.Green;
                default:
                    return Color.Default;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}

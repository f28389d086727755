using System;
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>A date picker whose date may be unset (NullableDate null); a date the user picks sets it.</summary>
    public class NullableDatePicker : DatePicker
    {
        public static readonly BindableProperty NullableDateProperty = BindableProperty.Create(
            nameof(NullableDate), typeof(DateTime?), typeof(NullableDatePicker), null, BindingMode.TwoWay,
            propertyChanged: (b, o, n) => { if (n is DateTime date) ((NullableDatePicker)b).Date = date; });

        public NullableDatePicker()
        {
            DateSelected += (s, e) => NullableDate = e.NewDate;
        }

        public DateTime? NullableDate
        {
            get => (DateTime?)GetValue(NullableDateProperty);
            set => SetValue(NullableDateProperty, value);
        }
    }
}

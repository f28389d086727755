// Stand-in for Syncfusion's SfCheckBox: the properties GlobalStyles.xaml sets on it; no page uses the control.
using Xamarin.Forms;

namespace Syncfusion.XForms.Buttons
{
    /// <summary>
    /// Draws nothing and has no IsChecked, Text or StateChanged event, unlike Syncfusion's
    /// SfCheckBox, so a checkbox built from it can never be ticked.
    /// </summary>
    public class SfCheckBox : View
    {
        public static readonly BindableProperty TextColorProperty = BindableProperty.Create(
            nameof(TextColor), typeof(Color), typeof(SfCheckBox), Color.Default);

        public static readonly BindableProperty UncheckedColorProperty = BindableProperty.Create(
            nameof(UncheckedColor), typeof(Color), typeof(SfCheckBox), Color.Default);

        public static readonly BindableProperty CheckedColorProperty = BindableProperty.Create(
            nameof(CheckedColor), typeof(Color), typeof(SfCheckBox), Color.Default);

        public static readonly BindableProperty TickColorProperty = BindableProperty.Create(
            nameof(TickColor), typeof(Color), typeof(SfCheckBox), Color.Default);

        public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(
            nameof(FontSize), typeof(double), typeof(SfCheckBox), 14.0);

        public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(
            nameof(CornerRadius), typeof(double), typeof(SfCheckBox), 0.0);

        public Color TextColor
        {
            get => (Color)GetValue(TextColorProperty);
            set => SetValue(TextColorProperty, value);
        }

        public Color UncheckedColor
        {
            get => (Color)GetValue(UncheckedColorProperty);
            set => SetValue(UncheckedColorProperty, value);
        }

        public Color CheckedColor
        {
            get => (Color)GetValue(CheckedColorProperty);
            set => SetValue(CheckedColorProperty, value);
        }

        public Color TickColor
        {
            get => (Color)GetValue(TickColorProperty);
            set => SetValue(TickColorProperty, value);
        }

        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }

        public double CornerRadius
        {
            get => (double)GetValue(CornerRadiusProperty);
            set => SetValue(CornerRadiusProperty, value);
        }
    }
}

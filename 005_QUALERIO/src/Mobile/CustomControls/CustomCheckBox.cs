/*
 * Pairs a CheckBox and a Label in a horizontal row and makes this control their BindingContext, so
 * IsChecked, Text and FontSize flow to the inner views. IsChecked binds two-way, so a tap on the
 * box updates the control's property and any binding on it.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>A check box with its text beside it.</summary>
    public class CustomCheckBox : ContentView
    {
        /// <summary>
        /// Two-way by default, so a page binding IsChecked without a mode still receives the user's
        /// taps.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(CustomCheckBox), false, BindingMode.TwoWay);

        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(CustomCheckBox), null);

        public static readonly BindableProperty FontSizeProperty =
            BindableProperty.Create(nameof(FontSize), typeof(double), typeof(CustomCheckBox), Device.GetNamedSize(NamedSize.Default, typeof(Label)));

        public CustomCheckBox()
        {
            // An explicitly set BindingContext is not replaced by the inherited one, so the inner
            // views stay bound to this control whatever context the page sets.
            var box = new CheckBox { BindingContext = this };
            box.SetBinding(CheckBox.IsCheckedProperty, nameof(IsChecked), BindingMode.TwoWay);
            var label = new Label { BindingContext = this, VerticalOptions = LayoutOptions.Center };
            label.SetBinding(Label.TextProperty, nameof(Text));
            label.SetBinding(Label.FontSizeProperty, nameof(FontSize));
            Content = new StackLayout { Orientation = StackOrientation.Horizontal, Children = { box, label } };
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        /// <summary>
        /// Lets XAML give a named size such as Large as well as a number.
        /// </summary>
        [TypeConverter(typeof(FontSizeConverter))]
        public double FontSize
        {
            get => (double)GetValue(FontSizeProperty);
            set => SetValue(FontSizeProperty, value);
        }
    }
}

/*
 * Declares only bindable properties and draws nothing itself; a platform renderer reads them to
 * paint the gradient. Both colours default to Transparent, so an unset view shows nothing, and the
 * inset is off with a 0 default.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>
    /// A view the platform fills with a vertical gradient from StartColor to EndColor; with HasGradientStartInset the
    /// gradient starts GradientStartInsetPercent of the height down.
    /// </summary>
    public class GradientOverlayView : View
    {
        /// <summary>
        /// Each property is bindable, so a style or binding change reaches the renderer as a
        /// property change.
        /// </summary>
        public static readonly BindableProperty StartColorProperty = BindableProperty.Create(nameof(StartColor), typeof(Color), typeof(GradientOverlayView), Color.Transparent);
        public static readonly BindableProperty EndColorProperty = BindableProperty.Create(nameof(EndColor), typeof(Color), typeof(GradientOverlayView), Color.Transparent);
        public static readonly BindableProperty HasGradientStartInsetProperty = BindableProperty.Create(nameof(HasGradientStartInset), typeof(bool), typeof(GradientOverlayView), false);
        /// <summary>
        /// Any double is stored as given; the code sets no range.
        /// </summary>
        public static readonly BindableProperty GradientStartInsetPercentProperty = BindableProperty.Create(nameof(GradientStartInsetPercent), typeof(double), typeof(GradientOverlayView), 0d);

        public Color StartColor
        {
            get => (Color)GetValue(StartColorProperty);
            set => SetValue(StartColorProperty, value);
        }

        public Color EndColor
        {
            get => (Color)GetValue(EndColorProperty);
            set => SetValue(EndColorProperty, value);
        }

        public bool HasGradientStartInset
        {
            get => (bool)GetValue(HasGradientStartInsetProperty);
            set => SetValue(HasGradientStartInsetProperty, value);
        }

        public double GradientStartInsetPercent
        {
            get => (double)GetValue(GradientStartInsetPercentProperty);
            set => SetValue(GradientStartInsetPercentProperty, value);
        }
    }
}

// Stand-in for Lottie.Forms.AnimationView: a View that holds which animation to play and whether it plays; it draws nothing.
using Xamarin.Forms;

namespace Lottie.Forms
{
    public enum RepeatMode
    {
        Restart,
        Reverse
    }

    public enum AnimationSource
    {
        AssetOrBundle,
        EmbeddedResource
    }

    /// <summary>
    /// Has only these five properties and plays nothing; the real view also offers Speed,
    /// RepeatCount and playback events.
    /// </summary>
    public class AnimationView : View
    {
        public static readonly BindableProperty AnimationProperty = BindableProperty.Create(
            nameof(Animation), typeof(string), typeof(AnimationView), null);

        public static readonly BindableProperty AnimationSourceProperty = BindableProperty.Create(
            nameof(AnimationSource), typeof(AnimationSource), typeof(AnimationView), AnimationSource.AssetOrBundle);

        public static readonly BindableProperty AutoPlayProperty = BindableProperty.Create(
            nameof(AutoPlay), typeof(bool), typeof(AnimationView), false);

        public static readonly BindableProperty IsAnimatingProperty = BindableProperty.Create(
            nameof(IsAnimating), typeof(bool), typeof(AnimationView), false);

        public static readonly BindableProperty RepeatModeProperty = BindableProperty.Create(
            nameof(RepeatMode), typeof(RepeatMode), typeof(AnimationView), RepeatMode.Restart);

        /// <summary>
        /// The animation file's name (an asset, or an embedded resource when AnimationSource says so).
        /// </summary>
        public string Animation
        {
            get => (string)GetValue(AnimationProperty);
            set => SetValue(AnimationProperty, value);
        }

        public AnimationSource AnimationSource
        {
            get => (AnimationSource)GetValue(AnimationSourceProperty);
            set => SetValue(AnimationSourceProperty, value);
        }

        public bool AutoPlay
        {
            get => (bool)GetValue(AutoPlayProperty);
            set => SetValue(AutoPlayProperty, value);
        }

        public bool IsAnimating
        {
            get => (bool)GetValue(IsAnimatingProperty);
            set => SetValue(IsAnimatingProperty, value);
        }

        public RepeatMode RepeatMode
        {
            get => (RepeatMode)GetValue(RepeatModeProperty);
            set => SetValue(RepeatModeProperty, value);
        }
    }
}

/*
 * Builds a flat rounded frame holding a bold title label over a text label, each bound to this
 * control's own Title and Text, so setting those updates the labels.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.CustomControls
{
    /// <summary>A boxed message with a title, for a warning or notice within a page.</summary>
    public class AlertMessage : ContentView
    {
        public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(AlertMessage));

        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(AlertMessage));

        public AlertMessage()
        {
            var title = new Label { FontAttributes = FontAttributes.Bold };
            // source: this binds to the control itself, so the labels ignore whatever
            // BindingContext the page passes down.
            title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));
            var text = new Label();
            text.SetBinding(Label.TextProperty, new Binding(nameof(Text), source: this));
            var frame = new Frame { HasShadow = false, CornerRadius = Constants.CardsCornerRadius, Content = new StackLayout { Children = { title, text } } };
            // A dynamic resource, so the frame follows Inverse2Color if that resource changes at
            // run time.
            frame.SetDynamicResource(BackgroundColorProperty, "Inverse2Color");
            Content = frame;
        }

        public string Title
        {
            get => (string)GetValue(TitleProperty);
            set => SetValue(TitleProperty, value);
        }

        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }
    }
}

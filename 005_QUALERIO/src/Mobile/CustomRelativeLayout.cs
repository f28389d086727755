using System.Windows.Input;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>
    /// A relative layout over a fixed area (left, top, width, height) whose children are placed at absolute positions;
    /// XP and YP give a fraction of its width and height (plus an offset).
    /// </summary>
    public class CustomRelativeLayout : RelativeLayout
    {
        public CustomRelativeLayout(double left, double top, double width, double height)
        {
            Area = new Rectangle(left, top, width, height);
            WidthRequest = width;
            HeightRequest = height;
            Layout(Area);
        }

        public Rectangle Area { get; }

        public double XP(double fraction, double offset = 0) => Area.Width * fraction + offset;

        public double YP(double fraction, double offset = 0) => Area.Height * fraction + offset;

        public void Add(View view, double x, double y, double width, double height)
        {
            Children.Add(view, Constraint.Constant(x), Constraint.Constant(y), Constraint.Constant(width), Constraint.Constant(height));
        }

        /// <summary>The page's main action: a wide button in the brand colour at the given height.</summary>
        public Button AddBigGreenButton(double y, string text, ICommand command)
        {
            var button = new Button { Text = text, Command = command };
            button.SetDynamicResource(VisualElement.StyleProperty, "PrimaryPillButton");
            Add(button, XP(0.05), y, XP(0.9), 50);
            return button;
        }

        /// <summary>A tappable image of the given size in a frame of the given size; a tap runs the command.</summary>
        public View ImageButton(string image, double width, double height, double imageWidth, double imageHeight, LayoutOptions options, ICommand command)
        {
            var view = new ContentView
            {
                WidthRequest = width,
                HeightRequest = height,
                HorizontalOptions = options,
                VerticalOptions = options,
                Content = new Image { Source = image, WidthRequest = imageWidth, HeightRequest = imageHeight, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center }
            };
            view.GestureRecognizers.Add(new TapGestureRecognizer { Command = command });
            return view;
        }
    }
}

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
    }
}

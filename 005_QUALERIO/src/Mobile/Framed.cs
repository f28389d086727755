/*
 * Draws a thin border around a view by nesting frames: the outer frame's 1-unit padding lets its
 * borderColor background show around an inner frame, filled with innerColor, that holds the body.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class Framed : Frame
    {
        public Framed (Color borderColor, Color innerColor, double innerPadding, View body)
        {
            Padding = 1;
            HasShadow = false;
            BackgroundColor = borderColor;
            HorizontalOptions = LayoutOptions.CenterAndExpand;
            VerticalOptions = LayoutOptions.Center;
            var inner = new Frame
            {
                Padding = innerPadding,
                BackgroundColor = innerColor,
                HasShadow = false,
            };
            Content = inner;
            ((Frame)Content).Content = body;
        }
    }
}

/*
 * Builds the widgets of a form screen and places them on the inherited layout. The Add... methods
 * create a view and put it at a vertical position the caller gives, while the Get... and static
 * Benefit... methods return views that are not placed, for the caller to arrange. Most changing
 * content comes through data bindings to named properties (Digit1–Digit4, ErrorVisible,
 * ErrorMessage, InfoVisible, InfoMessage, ActivitySpinner, CheckboxColor), so the page's
 * BindingContext must expose them before those views show anything. Several methods pass their
 * work to one shared worker: AddLogo calls AddCenteredImage, and AddError and AddInfo both call
 * AddDisplayBox.
 */
using System;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class ContentLayout : CustomRelativeLayout
    {
        /// <summary>
        /// Passes the four bounds unchanged to the base layout; this class keeps no state of its
        /// own.
        /// </summary>
        public ContentLayout (double left, double top, double width, double height) : base (left, top, width, height)
        {
        }

        /// <summary>
        /// Wraps the image in a horizontal stack so that CenterAndExpand can center it across the
        /// row. The stack starts at x 0 with width XP(1), at the given y and height.
        /// </summary>
        public StackLayout AddCenteredImage (string name, double y, double height)
        {
            var stack = new StackLayout() {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Image
                    {
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        Source = name
                    }
                }
            };
            Add(stack, 0, y, XP(1), height);
            return stack;
        }

        /// <summary>
        /// Builds the same centered logo stack that AddLogo places, but returns it unplaced so the
        /// caller decides where it goes.
        /// </summary>
        public StackLayout GetLogo ()
        {
            var icon = new StackLayout() {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    new Image
                    {
                        HorizontalOptions = LayoutOptions.CenterAndExpand,
                        Source = "applogo.png"
                    }
                }
            };
            return icon;
        }
        public void AddLogo (double offset = 0)
        {
            // The logo sits 21 units down plus the offset and is 50 units tall; for example, an
            // offset of 10 puts it at y 31.
            AddCenteredImage("applogo.png", 21 + offset, 50);
        }

        public void AddTitle (string text, double y, TextAlignment xAlign, Color textColor)
        {
            var lbl = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                XAlign = xAlign, 
                Text = text
            };
            // Every title row is a fixed 50 units tall, starting at XP(0.05) with width XP(0.9).
            Add(lbl, XP(0.05), y, XP(0.9), 50);
        }
        
        /// <summary>
        /// Unplaced counterpart of AddTitle; it sets the alignment through HorizontalTextAlignment,
        /// where AddTitle uses XAlign.
        /// </summary>
        public Label GetTitle (string text, TextAlignment xAlign, Color textColor)
        {
            var lbl = new Label
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalTextAlignment = xAlign, 
                Text = text
            };
            return lbl;
        }
        
        /// <summary>
        /// Default overload: centered text with the title color constant.
        /// </summary>
        public void AddTitle (string text, double y)
        {
            AddTitle(text, y, TextAlignment.Center, Constants.QUALERIOTitleTextColor);
        }
        
        public Label GetTitle (string text)
        {
            return GetTitle(text, TextAlignment.Center, Constants.QUALERIOTitleTextColor);
        }

        /// <summary>
        /// Start-aligned variant that passes the body text color instead of the title color.
        /// </summary>
        public void AddLeftTitle (string text, double y)
        {
            AddTitle(text, y, TextAlignment.Start, Constants.QUALERIOTextColor);
        }

        public void AddMessage (string text, double y)
        {
            var body = new Label { XAlign = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Text = text };
            // Unlike titles, the message height is YP(0.2) rather than a fixed number of units.
            Add(body, XP(0.05), y, XP(0.9), YP(0.2));
        }

        public void AddInstructions (string text, double y)
        {
            Add(new Label {Text = text,}, XP(0.02), y, XP(0.96), YP(0.4));
        }

        /// <summary>
        /// Builds one PIN box whose text is bound to "Digit" plus n; for example, n "3" binds to
        /// Digit3. The label sits inside a 60 by 60 Framed with 5 units of inner padding.
        /// </summary>
        static Frame Digit (string n)
        {
            var digitLabel = new Label
            {
                XAlign = TextAlignment.Center,
                YAlign = TextAlignment.Center
            };
            digitLabel.SetBinding(Label.TextProperty, "Digit" + n);
            var f = new Framed(Constants.QUALERIOTextColor, Constants.BackgroundColor, 5, digitLabel)
            {
                WidthRequest = 60,
                HeightRequest = 60
            };
            return f;
        }

        /// <summary>
        /// Lays the four boxes side by side in order 1 to 4, so the view model must expose Digit1
        /// through Digit4. The row is 60 units tall to match each box.
        /// </summary>
        public void AddPinDigits (double y)
        {
            var stack = new StackLayout { Orientation = StackOrientation.Horizontal };
            stack.Children.Add(Digit("1"));
            stack.Children.Add(Digit("2"));
            stack.Children.Add(Digit("3"));
            stack.Children.Add(Digit("4"));
            Add(stack, XP(0.05), y, XP(0.9), 60);
        }
        
        /// <summary>
        /// Shared worker for the error and info banners. The frame's visibility is bound to the
        /// property named by visible and the label's text to the property named by text, so the
        /// banner appears and changes with the view model without rebuilding the layout. The icon
        /// is fixed at 20 by 20, with 5 units of left padding before it.
        /// </summary>
        void AddDisplayBox(double y, Color background, string visible, string icon, string style, string text)
        {
            var box = new Frame {HeightRequest = 35, Padding = 0, HasShadow = false};
            box.SetBinding(IsVisibleProperty, visible);
            
            var content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                Padding = new Thickness(5, 0, 0, 0),
                Children =
                {
                    new Image
                    {
                        Source = icon,
                        WidthRequest = 20,
                        HeightRequest = 20
                    }
                }
            };
            var textLabel = new Label();
            textLabel.SetBinding(Label.TextProperty, text);
            content.Children.Add(textLabel);
            
            box.Content = content;
            Add(box, XP(0.05), y, XP(0.9), 35);
        }
        
        public void AddError (double y)
        {
            AddDisplayBox(y, Constants.QUALERIOErrorPink, "ErrorVisible", "error_cross.png", "bodyError", "ErrorMessage");
        }
        
        public void AddInfo (double y)
        {
            AddDisplayBox(y, Constants.QUALERIOInfoLightBlue, "InfoVisible", "info_icon.png", "bodyWarning", "InfoMessage");
        }
        
        public void AddSpinner (double y)
        {
            var spinner = new ActivityIndicator
            {
                HorizontalOptions = LayoutOptions.CenterAndExpand
            };
            // The spinner starts and stops with the bound ActivitySpinner property.
            spinner.SetBinding(ActivityIndicator.IsRunningProperty, "ActivitySpinner");
            
            Add(spinner, XP(0.1), y, XP(0.8), 45);
        }

        public void AddDontShowBox (double y, string text, Command action)
        {
            // The tick's background follows the bound CheckboxColor property, and the command
            // passed in goes straight to ImageButton.
            var tick = ImageButton("tick.png", 31, 31, 20, 20, LayoutOptions.Center, action);
            tick.SetBinding(BackgroundColorProperty, "CheckboxColor");
            var content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    tick,
                    new Label
                    {
                        Text = text, XAlign = TextAlignment.Start, HorizontalOptions = LayoutOptions.StartAndExpand,
                    }
                }
            };
            // The row is 32 units tall, just above the 31-unit tick button.
            Add(content, XP(0.05), y, XP(0.9), 32);
        }
        
        /// <summary>
        /// Same tick-and-label row as AddDontShowBox, but returned unplaced and without the
        /// CheckboxColor binding.
        /// </summary>
        public StackLayout GetCheckBox (string text, Command action)
        {
            var content = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Children =
                {
                    ImageButton("tick.png", 31, 31, 20, 20, LayoutOptions.Center, action),
                    new Label
                    {
                        Text = text, HorizontalTextAlignment = TextAlignment.Start, HorizontalOptions = LayoutOptions.StartAndExpand,
                    }
                }
            };
            return content;
        }

        /// <summary>
        /// The argument is used as a binding path, not as literal text, so the label shows whatever
        /// that property of the BindingContext holds. The width is fixed at 232.
        /// </summary>
        public static Label BenefitText (string text)
        {
            var lbl = new Label() { HorizontalTextAlignment = TextAlignment.Start, 
                HorizontalOptions = LayoutOptions.StartAndExpand, 
                VerticalOptions = LayoutOptions.CenterAndExpand,
                WidthRequest = 232
            };
            // For example, passing "Benefit1" shows the value of a Benefit1 property rather than
            // the word itself.
            lbl.SetBinding(Label.TextProperty, text);
            return lbl;
        }

        /// <summary>
        /// With a null or empty name, the view is an empty spacer that still takes 40 units of
        /// width. Otherwise an image is added whose source is bound to the property named by name.
        /// </summary>
        public static ContentView BenefitIcon (string name = null)
        {
            var c = new ContentView() { WidthRequest = 40 };
            
            if (!String.IsNullOrEmpty(name)) {
                c.Content = new Image { WidthRequest = 40, HorizontalOptions = LayoutOptions.Center, VerticalOptions = LayoutOptions.Center };
                c.Content.SetBinding(Image.SourceProperty, name);
            }

            return c;
        }

        /// <summary>
        /// Fixed 40-wide arrow image, the same width as BenefitIcon.
        /// </summary>
        public static Image BenefitArrow ()
        {
            var img = new Image
            {
                Source = "black_angle_right.png",
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                WidthRequest = 40
            };
            return img;
        }
    }
}

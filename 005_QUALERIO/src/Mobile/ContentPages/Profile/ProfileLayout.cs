using QUALERIO.Mobile.Converters;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    /// <summary>The pieces the profile and bank-account pages are built of: headings, bound values, links, entries with their first error, buttons.</summary>
    public static class ProfileLayout
    {
        public static StackLayout Page(params View[] views)
        {
            var stack = new StackLayout { Padding = new Thickness(16), Spacing = 8 };
            foreach (var view in views)
                stack.Children.Add(view);
            return stack;
        }

        public static Label Heading(string text)
        {
            var label = new Label { Text = text };
            label.SetDynamicResource(VisualElement.StyleProperty, "Heading1Label");
            return label;
        }

        /// <summary>A label showing a bound value (hidden while it is empty).</summary>
        public static Label Value(string path)
        {
            var label = new Label();
            label.SetDynamicResource(VisualElement.StyleProperty, "BodyText1Label");
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        /// <summary>A tappable line: its title and the bound value under it; a tap runs the command with the parameter.</summary>
        public static View Link(string title, string valuePath, string commandPath, object parameter = null)
        {
            var stack = new StackLayout { Spacing = 2, Padding = new Thickness(0, 8) };
            var titleLabel = new Label { Text = title };
            titleLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryBrandColor");
            stack.Children.Add(titleLabel);
            if (valuePath != null)
                stack.Children.Add(Value(valuePath));
            var tap = new TapGestureRecognizer { CommandParameter = parameter };
            tap.SetBinding(TapGestureRecognizer.CommandProperty, commandPath);
            stack.GestureRecognizers.Add(tap);
            return stack;
        }

        /// <summary>An entry bound to a ValidatableObject's Value, with its first error under it.</summary>
        public static View Field(string placeholder, string path, Keyboard keyboard = null)
        {
            var entry = new Entry { Placeholder = placeholder, Keyboard = keyboard ?? Keyboard.Default };
            entry.SetBinding(Entry.TextProperty, path + ".Value");
            var error = new Label();
            error.SetDynamicResource(Label.TextColorProperty, "ValidationNegativeColor");
            error.SetBinding(Label.TextProperty, new Binding(path + ".Errors", converter: new FirstValidationErrorConverter()));
            error.SetBinding(VisualElement.IsVisibleProperty, new Binding(path + ".IsValid", converter: new NotConverter()));
            return new StackLayout { Spacing = 0, Children = { entry, error } };
        }

        /// <summary>The page's error message (shown while there is one).</summary>
        public static Label Error(string path = "ErrorMessage")
        {
            var label = new Label();
            label.SetDynamicResource(Label.TextColorProperty, "ValidationNegativeColor");
            label.SetBinding(Label.TextProperty, path);
            return label;
        }

        public static Button Button(string text, string commandPath)
        {
            var button = new Button { Text = text };
            button.SetDynamicResource(VisualElement.StyleProperty, "PrimaryPillButton");
            button.SetBinding(Xamarin.Forms.Button.CommandProperty, commandPath);
            button.SetBinding(VisualElement.IsEnabledProperty, new Binding("IsBusy", converter: new NotConverter()));
            return button;
        }
    }
}

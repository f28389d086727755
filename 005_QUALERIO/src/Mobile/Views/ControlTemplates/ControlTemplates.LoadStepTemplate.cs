/*
 * Builds, in code, a control template for one entry of a step list. A 32-unit circle on the left
 * shows either the step number or a tick, a thin connector line runs below it, and the step name
 * sits to its right and can be tapped, with a content presenter under the name. Every binding goes
 * through FromTemplate to the templated parent, and FindConverter resolves converters by key for
 * those bindings.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace QUALERIO.Mobile.Views.ControlTemplates
{
    public partial class ControlTemplates : ResourceDictionary
    {
        private object LoadStepTemplate()
        {
            // Column 0 and row 0 are both fixed at 32, so the 32x32 circle fills the top-left cell
            // exactly; the star column and row take the rest of the space for the name and
            // content.
            var grid = new Grid();
            grid.Padding = new Thickness(0);
            // The grid's own BindingContext follows the templated parent's, and its children
            // inherit it; the plain "Stage" binding on the tap recognizer depends on this.
            grid.SetBinding(BindableObject.BindingContextProperty, FromTemplate("BindingContext"));
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(32) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(32) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });

            var boxView = new BoxView();
            Grid.SetRow(boxView, 0);
            Grid.SetColumn(boxView, 0);
            boxView.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryBrandColor");
            boxView.WidthRequest = 32.0;
            boxView.HeightRequest = 32.0;
            // iOS gets radius 16, half of the 32 side, which gives a full circle. Platforms not
            // listed fall back to the OnPlatform default, which is not set here.
            var onPlatformCornerRadius = new OnPlatform<CornerRadius>();
            onPlatformCornerRadius.Platforms.Add(new On { Platform = new List<string> { "iOS" }, Value = new CornerRadius(16) });
            onPlatformCornerRadius.Platforms.Add(new On { Platform = new List<string> { "Android" }, Value = new CornerRadius(64) });
            boxView.CornerRadius = onPlatformCornerRadius;

            var dataTrigger = new DataTrigger(typeof(BoxView));
            dataTrigger.Binding = FromTemplate("BindingContext.IsStepComplete");
            // Trigger values are strings, as they would be written in XAML. An incomplete step
            // turns grey, and the active-step trigger below sets the brand colour again.
            dataTrigger.Value = "False";
            dataTrigger.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = new DynamicResource("GreyscaleSemiDarkColor")
            });
            boxView.Triggers.Add(dataTrigger);

            var dataTrigger1 = new DataTrigger(typeof(BoxView));
            dataTrigger1.Binding = FromTemplate("BindingContext.IsStepActive");
            dataTrigger1.Value = "True";
            dataTrigger1.Setters.Add(new Setter
            {
                Property = VisualElement.BackgroundColorProperty,
                Value = new DynamicResource("SecondaryBrandColor")
            });
            boxView.Triggers.Add(dataTrigger1);
            grid.Children.Add(boxView);

            // The number label, the tick image and the circle share cell (0,0). The label binds
            // IsStepComplete through NotConverter, while the image binds the same flag directly.
            // If FindConverter returns null, the label gets the raw flag and shows together with
            // the tick.
            var label = new Label();
            Grid.SetRow(label, 0);
            Grid.SetColumn(label, 0);
            label.SetBinding(Label.TextProperty, FromTemplate("BindingContext.StepNumberText"));
            label.SetBinding(VisualElement.IsVisibleProperty, FromTemplate("BindingContext.IsStepComplete", FindConverter("NotConverter")));
            label.TextColor = Color.White;
            label.HorizontalOptions = LayoutOptions.Center;
            label.VerticalOptions = LayoutOptions.Center;
            grid.Children.Add(label);

            var image = new Image();
            Grid.SetRow(image, 0);
            Grid.SetColumn(image, 0);
            image.Source = ImageSource.FromFile("tick.png");
            image.SetBinding(VisualElement.IsVisibleProperty, FromTemplate("BindingContext.IsStepComplete"));
            image.HorizontalOptions = LayoutOptions.Center;
            image.VerticalOptions = LayoutOptions.Center;
            image.WidthRequest = 18.0;
            image.HeightRequest = 18.0;
            image.Aspect = Aspect.AspectFit;
            grid.Children.Add(image);

            // The connector line in row 1 stretches with the content beside it but is at least 50
            // high. It is hidden on the last step, again through NotConverter.
            var boxView1 = new BoxView();
            Grid.SetRow(boxView1, 1);
            Grid.SetColumn(boxView1, 0);
            boxView1.WidthRequest = 1.0;
            boxView1.MinimumHeightRequest = 50.0;
            boxView1.SetBinding(VisualElement.IsVisibleProperty, FromTemplate("BindingContext.IsLastStep", FindConverter("NotConverter")));
            boxView1.SetDynamicResource(VisualElement.BackgroundColorProperty, "GreyscaleSemiLightColor");
            boxView1.HorizontalOptions = LayoutOptions.Center;
            boxView1.Margin = new Thickness(0, 0, 0, 5);
            grid.Children.Add(boxView1);

            var label1 = new Label();
            Grid.SetRow(label1, 0);
            Grid.SetColumn(label1, 1);
            label1.SetBinding(Label.TextProperty, FromTemplate("BindingContext.StepName"));
            label1.HorizontalOptions = LayoutOptions.Start;
            label1.VerticalOptions = LayoutOptions.Center;
            // This body style is only the resting look; while the step is active, the trigger
            // below swaps in Heading2Label and TextDarkColor.
            label1.SetDynamicResource(VisualElement.StyleProperty, "BodyText2Label");

            var dataTrigger2 = new DataTrigger(typeof(Label));
            dataTrigger2.Binding = FromTemplate("BindingContext.IsStepActive");
            dataTrigger2.Value = "True";
            dataTrigger2.Setters.Add(new Setter
            {
                Property = VisualElement.StyleProperty,
                Value = new DynamicResource("Heading2Label")
            });
            dataTrigger2.Setters.Add(new Setter
            {
                Property = Label.TextColorProperty,
                Value = new DynamicResource("TextDarkColor")
            });
            label1.Triggers.Add(dataTrigger2);

            var tapGestureRecognizer = new TapGestureRecognizer();
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandProperty, FromTemplate("BindingContext.LoadStageCommand"));
            // This binding has no source, so it reads Stage from the inherited BindingContext,
            // which is the templated parent's BindingContext.
            tapGestureRecognizer.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Stage"));
            tapGestureRecognizer.NumberOfTapsRequired = 1;
            label1.GestureRecognizers.Add(tapGestureRecognizer);
            grid.Children.Add(label1);

            // Shows the templated control's own content under the step name, in the star-sized
            // row.
            var contentPresenter = new ContentPresenter();
            Grid.SetRow(contentPresenter, 1);
            Grid.SetColumn(contentPresenter, 1);
            contentPresenter.VerticalOptions = LayoutOptions.FillAndExpand;
            contentPresenter.Margin = new Thickness(0);
            contentPresenter.Padding = new Thickness(0);
            grid.Children.Add(contentPresenter);
            return grid;
        }

        /// <summary>
        /// Paths such as "BindingContext.StepName" are resolved against the control the template is
        /// applied to, not against this grid.
        /// </summary>
        private static Binding FromTemplate(string path, IValueConverter converter = null)
        {
            return new Binding(path, converter: converter, source: RelativeBindingSource.TemplatedParent);
        }

        /// <summary>
        /// Looks in this dictionary first, then in the application's resources. A key found here
        /// whose value is not an IValueConverter gives null at once, and the application resources
        /// are not checked. A null Application.Current is skipped.
        /// </summary>
        private IValueConverter FindConverter(string key)
        {
            if (TryGetValue(key, out var value))
                return value as IValueConverter;
            if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
                return value as IValueConverter;
            return null;
        }
    }
}

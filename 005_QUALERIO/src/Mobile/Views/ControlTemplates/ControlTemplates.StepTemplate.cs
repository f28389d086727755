/*
 * Builds in code the visual tree for one entry of a vertical step list. The fixed left column
 * holds a round marker showing either the step number or a tick, with a connector line below it.
 * The right column holds the tappable step name and a ContentPresenter for the step's own content.
 * Elements read the templated parent's BindingContext through TemplateBinding, and colours and
 * styles come from dynamic resources so they follow resource changes at run time.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace QUALERIO.Mobile.Views.ControlTemplates
{
    public partial class ControlTemplates : ResourceDictionary
    {
        /// <summary>
        /// Loads the resources declared for this dictionary; StepTemplate below builds its tree
        /// entirely in code.
        /// </summary>
        public ControlTemplates()
        {
            InitializeComponent();
        }

        private sealed class StepTemplate
        {
            /// <summary>
            /// Each call builds a new, independent Grid and returns it as object; the calls share
            /// no state.
            /// </summary>
            internal object LoadDataTemplate()
            {
                var grid = new Grid { Padding = new Thickness(0) };
                // Hands the templated parent's BindingContext to the grid, so the plain Binding on
                // the tap gesture below resolves against the same step object.
                grid.SetBinding(BindableObject.BindingContextProperty, new TemplateBinding("BindingContext"));
                // The 32-unit first column and first row match the marker's 32x32 size; row 1
                // stretches to hold the connector and the step content.
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(32) });
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
                grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(32) });
                grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });

                // Step circle
                var circle = new BoxView
                {
                    WidthRequest = 32,
                    HeightRequest = 32
                };
                Grid.SetRow(circle, 0);
                Grid.SetColumn(circle, 0);
                circle.SetDynamicResource(VisualElement.BackgroundColorProperty, "SecondaryBrandColor");

                // On iOS a radius of 16, half of 32, rounds the square into a circle; Android uses
                // 64.
                var cornerRadius = new OnPlatform<CornerRadius>();
                cornerRadius.Platforms.Add(new On { Platform = new List<string> { Device.iOS }, Value = new CornerRadius(16) });
                cornerRadius.Platforms.Add(new On { Platform = new List<string> { Device.Android }, Value = new CornerRadius(64) });
                circle.CornerRadius = cornerRadius;

                // Both circle triggers set BackgroundColor. A step that is active but not yet
                // complete matches both, while a complete, inactive step keeps the
                // SecondaryBrandColor set directly above.
                var notCompleteTrigger = new DataTrigger(typeof(BoxView))
                {
                    Binding = new TemplateBinding("BindingContext.IsStepComplete"),
                    Value = "False"
                };
                notCompleteTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.BackgroundColorProperty,
                    Value = new DynamicResource("GreyscaleSemiDarkColor")
                });
                circle.Triggers.Add(notCompleteTrigger);

                var activeCircleTrigger = new DataTrigger(typeof(BoxView))
                {
                    Binding = new TemplateBinding("BindingContext.IsStepActive"),
                    Value = "True"
                };
                activeCircleTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.BackgroundColorProperty,
                    Value = new DynamicResource("SecondaryBrandColor")
                });
                circle.Triggers.Add(activeCircleTrigger);
                grid.Children.Add(circle);

                // Step number
                var numberLabel = new Label
                {
                    TextColor = Color.White,
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetRow(numberLabel, 0);
                Grid.SetColumn(numberLabel, 0);
                numberLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.StepNumberText"));
                // The number shows only when the step is not complete, and the tick shows only
                // when it is complete, so one of them overlays the circle in cell (0,0). If
                // FindConverter returns null, the binding has no converter and receives
                // IsStepComplete unchanged.
                numberLabel.SetBinding(VisualElement.IsVisibleProperty, new TemplateBinding("BindingContext.IsStepComplete", converter: FindConverter("NotConverter")));
                grid.Children.Add(numberLabel);

                // Completed tick
                var tickImage = new Image
                {
                    Source = ImageSource.FromFile("tick.png"),
                    HorizontalOptions = LayoutOptions.Center,
                    VerticalOptions = LayoutOptions.Center,
                    WidthRequest = 18,
                    HeightRequest = 18,
                    Aspect = Aspect.AspectFit
                };
                Grid.SetRow(tickImage, 0);
                Grid.SetColumn(tickImage, 0);
                tickImage.SetBinding(VisualElement.IsVisibleProperty, new TemplateBinding("BindingContext.IsStepComplete"));
                grid.Children.Add(tickImage);

                // Line to the next step
                var connector = new BoxView
                {
                    WidthRequest = 1,
                    MinimumHeightRequest = 50,
                    HorizontalOptions = LayoutOptions.Center,
                    Margin = new Thickness(0, 0, 0, 5)
                };
                // Sits in row 1 under the marker. Its MinimumHeightRequest of 50 keeps a visible
                // line between short steps.
                Grid.SetRow(connector, 1);
                Grid.SetColumn(connector, 0);
                // Hidden for the last step, so the list ends at the final marker with no trailing
                // line.
                connector.SetBinding(VisualElement.IsVisibleProperty, new TemplateBinding("BindingContext.IsLastStep", converter: FindConverter("NotConverter")));
                connector.SetDynamicResource(VisualElement.BackgroundColorProperty, "GreyscaleSemiLightColor");
                grid.Children.Add(connector);

                // Step name
                var nameLabel = new Label
                {
                    HorizontalOptions = LayoutOptions.Start,
                    VerticalOptions = LayoutOptions.Center
                };
                Grid.SetRow(nameLabel, 0);
                Grid.SetColumn(nameLabel, 1);
                nameLabel.SetBinding(Label.TextProperty, new TemplateBinding("BindingContext.StepName"));
                // Sets the default look of an inactive step; the trigger below swaps in
                // Heading2Label and TextDarkColor while IsStepActive is true.
                nameLabel.SetDynamicResource(VisualElement.StyleProperty, "BodyText2Label");

                var activeNameTrigger = new DataTrigger(typeof(Label))
                {
                    Binding = new TemplateBinding("BindingContext.IsStepActive"),
                    Value = "True"
                };
                activeNameTrigger.Setters.Add(new Setter
                {
                    Property = VisualElement.StyleProperty,
                    Value = new DynamicResource("Heading2Label")
                });
                activeNameTrigger.Setters.Add(new Setter
                {
                    Property = Label.TextColorProperty,
                    Value = new DynamicResource("TextDarkColor")
                });
                nameLabel.Triggers.Add(activeNameTrigger);

                var tapGesture = new TapGestureRecognizer { NumberOfTapsRequired = 1 };
                tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new TemplateBinding("BindingContext.LoadStageCommand"));
                // Unlike the command, the parameter uses a plain Binding, so "Stage" is read from
                // the label's inherited BindingContext.
                tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Stage"));
                nameLabel.GestureRecognizers.Add(tapGesture);
                grid.Children.Add(nameLabel);

                // Step content
                var presenter = new ContentPresenter
                {
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Margin = new Thickness(0),
                    Padding = new Thickness(0)
                };
                // Shows the templated control's content beside the connector, under the step name.
                Grid.SetRow(presenter, 1);
                Grid.SetColumn(presenter, 1);
                grid.Children.Add(presenter);

                return grid;
            }

            /// <summary>
            /// Looks the key up in the application-wide resources only. It returns null when there
            /// is no current Application, no resources, no entry for the key, or an entry that is
            /// not an IValueConverter.
            /// </summary>
            private static IValueConverter FindConverter(string key)
            {
                object value = null;
                Application.Current?.Resources?.TryGetValue(key, out value);
                return value as IValueConverter;
            }
        }
    }
}

/*
 * Draws a cell model's Text as a brand-coloured label on a padded white row; tapping the row runs
 * the model's TappedCommand. The binding path "." passes the model itself as the command
 * parameter. The dynamic resource lets the colour follow resource changes.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.Cells
{
    /// <summary>The row of an ActionCellModel: its text as a link that runs the model's TappedCommand.</summary>
    public class ActionCell : BaseCell
    {
        public ActionCell()
        {
            var text = new Label();
            text.SetBinding(Label.TextProperty, "Text");
            text.SetDynamicResource(Label.TextColorProperty, "PrimaryBrandColor");
            var row = new StackLayout { Padding = new Thickness(16), BackgroundColor = Color.White, Children = { text } };
            var tap = new TapGestureRecognizer();
            tap.SetBinding(TapGestureRecognizer.CommandProperty, "TappedCommand");
            tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            row.GestureRecognizers.Add(tap);
            View = row;
        }
    }
}

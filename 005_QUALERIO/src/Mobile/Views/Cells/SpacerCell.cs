/*
 * A 20-unit blank row coloured by the dynamic NativeListGroupHeaderBackgroundColor resource, so it
 * matches group headers and follows resource changes.
 */
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.Cells
{
    /// <summary>The blank row of a SpacerCellModel.</summary>
    public class SpacerCell : BaseCell
    {
        public SpacerCell()
        {
            var spacer = new BoxView { HeightRequest = 20 };
            spacer.SetDynamicResource(VisualElement.BackgroundColorProperty, "NativeListGroupHeaderBackgroundColor");
            View = spacer;
        }
    }
}

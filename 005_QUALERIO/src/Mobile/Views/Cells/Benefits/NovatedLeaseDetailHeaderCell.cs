using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.Cells.Benefits
{
    /// <summary>The head row of a vehicle's lists (and, through NovatedLeaseTemplateSelector, its insurances): a heading and the lines under it.</summary>
    public class NovatedLeaseDetailHeaderCell : BaseCell
    {
        public NovatedLeaseDetailHeaderCell()
        {
            var heading = new Label { FontAttributes = FontAttributes.Bold };
            heading.SetBinding(Label.TextProperty, "Text");
            var detail = new Label();
            detail.SetBinding(Label.TextProperty, "DetailText");
            View = new StackLayout { Padding = new Thickness(16, 12), Children = { heading, detail } };
        }
    }
}

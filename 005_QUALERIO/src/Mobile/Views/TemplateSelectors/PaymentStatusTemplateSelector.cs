/*
 * Picks the payment status cell for a row by its model type. Templates are created on first use
 * and cached in fields. Any SimpleCellModel becomes a GroupHeadingCell whatever its IsGroupHeader
 * value. Items that match no case, null included, get null.
 */
using QUALERIO.Mobile.ViewModels.CellModels;
using QUALERIO.Mobile.ViewModels.PaymentStatus.CellModels;
using QUALERIO.Mobile.Views.Cells;
using QUALERIO.Mobile.Views.Cells.PaymentStatus;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.TemplateSelectors
{
    public class PaymentStatusTemplateSelector : DataTemplateSelector
    {           
        private DataTemplate _headerTemplate;
        private DataTemplate _itemTemplate;
        private DataTemplate _groupHeaderTemplate;

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) 
        {
            // The first matching case wins, so the two payment status models are tested before
            // SimpleCellModel.
            switch (item)
            {
                case PaymentStatusHeaderCellModel _:
                    return _headerTemplate ?? (_headerTemplate = new DataTemplate(typeof(PaymentStatusHeaderCell)));
                case PaymentStatusItemCellModel _:
                    return _itemTemplate ?? (_itemTemplate = new DataTemplate(typeof(PaymentStatusItemCell)));
                case SimpleCellModel _:
                    return _groupHeaderTemplate ?? (_groupHeaderTemplate = new DataTemplate(typeof(GroupHeadingCell)));
            }
          
            return null;
        }
    }
}

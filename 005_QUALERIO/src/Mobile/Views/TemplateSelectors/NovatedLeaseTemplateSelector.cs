/*
 * Maps each novated lease cell model to the cell view that displays it. The selector checks the
 * item's runtime type and, for SimpleCellModel, its IsGroupHeader flag. Each template is built the
 * first time it is needed and kept in a field, so later rows of the same kind reuse one
 * DataTemplate instance per selector. Any item that matches no case, null included, gets a null
 * template.
 */
using QUALERIO.Mobile.ViewModels.CellModels;
using QUALERIO.Mobile.ViewModels.NovatedLease.CellModels;
using QUALERIO.Mobile.Views.Cells;
using QUALERIO.Mobile.Views.Cells.Benefits;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.TemplateSelectors
{
    public class NovatedLeaseTemplateSelector : DataTemplateSelector
    {           
        /// <summary>
        /// Shared by four cases (the details header and the three insurance models), so all of them
        /// render as NovatedLeaseDetailHeaderCell from one cached template.
        /// </summary>
        private DataTemplate _headerTemplate;
        private DataTemplate _itemTemplate;
        private DataTemplate _groupHeaderTemplate;
        private DataTemplate _spacerTemplate;
        private DataTemplate _actionTemplate;
        private DataTemplate _detailMessageTemplate;
        private DataTemplate _phoneNumberTemplate;

        /// <summary>
        /// Cases are tried top to bottom and the first match wins.
        /// </summary>
        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) 
        {
            switch (item)
            {
                case NovatedLeaseDetailsHeaderCellModel _:
                    return _headerTemplate ?? (_headerTemplate = new DataTemplate(typeof(NovatedLeaseDetailHeaderCell)));
                case NovatedLeaseDetailsBaseInsuranceCellModel _:
                    return _headerTemplate ?? (_headerTemplate = new DataTemplate(typeof(NovatedLeaseDetailHeaderCell)));
                case NovatedLeaseDetailsComprehensiveInsuranceCellModel _:
                    return _headerTemplate ?? (_headerTemplate = new DataTemplate(typeof(NovatedLeaseDetailHeaderCell)));
                case NovatedLeaseDetailsExtendedWarrantyInsuranceCellModel _:
                    return _headerTemplate ?? (_headerTemplate = new DataTemplate(typeof(NovatedLeaseDetailHeaderCell)));
                case PhoneNumberCellModel _:
                    return _phoneNumberTemplate ?? (_phoneNumberTemplate = new DataTemplate(typeof(PhoneNumberCell)));
                // The two SimpleCellModel cases split on IsGroupHeader: false renders as a
                // KeyValueCell row, true as a GroupHeadingCell.
                case SimpleCellModel simpleCell when !simpleCell.IsGroupHeader:
                    return _itemTemplate ?? (_itemTemplate = new DataTemplate(typeof(KeyValueCell)));
                case SimpleCellModel simpleCell when simpleCell.IsGroupHeader:
                    return _groupHeaderTemplate ?? (_groupHeaderTemplate = new DataTemplate(typeof(GroupHeadingCell)));
                case SpacerCellModel _:
                    return _spacerTemplate ?? (_spacerTemplate = new DataTemplate(typeof(SpacerCell)));
                case ActionCellModel _:
                    return _actionTemplate ?? (_actionTemplate = new DataTemplate(typeof(ActionCell)));
                case DetailMessageCellModel _:
                    return _detailMessageTemplate ?? (_detailMessageTemplate = new DataTemplate(typeof(DetailMessageCell)));
            }
          
            // Reached for a null item or any type not listed above.
            return null;
        }
    }
}

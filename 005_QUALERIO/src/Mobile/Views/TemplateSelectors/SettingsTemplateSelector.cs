/*
 * Gives the settings list a SimpleCell for SimpleCellModel rows and a SpacerCell for
 * SpacerCellModel rows. Both templates are cached on first use. Any other item, null included,
 * gets null.
 */
using QUALERIO.Mobile.ViewModels.CellModels;
using QUALERIO.Mobile.Views.Cells;
using Xamarin.Forms;

namespace QUALERIO.Mobile.Views.TemplateSelectors
{
    public class SettingsTemplateSelector : DataTemplateSelector
    {           
        private DataTemplate _itemTemplate;
        private DataTemplate _spacerTemplate;

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container) 
        {
            switch (item)
            {
                case SimpleCellModel _:
                    return _itemTemplate ?? (_itemTemplate = new DataTemplate(typeof(SimpleCell)));
                case SpacerCellModel _:
                    return _spacerTemplate ?? (_spacerTemplate = new DataTemplate(typeof(SpacerCell)));
            }
          
            return null;
        }
    }
}

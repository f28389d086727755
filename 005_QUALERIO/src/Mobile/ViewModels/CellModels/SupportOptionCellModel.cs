using QUALERIO.Mobile.Enums;

namespace QUALERIO.Mobile.ViewModels.CellModels
{
    /// <summary>A row of the settings and support menus: its text and the option a tap on it chooses.</summary>
    public class SupportOptionCellModel : SimpleCellModel
    {
        public eSupportOptions Option { get; set; }
    }
}

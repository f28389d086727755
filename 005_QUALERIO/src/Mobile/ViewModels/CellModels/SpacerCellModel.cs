namespace QUALERIO.Mobile.ViewModels.CellModels
{
    /// <summary>A blank row that separates the groups of a list (SpacerCell).</summary>
    public class SpacerCellModel : BaseCellModel
    {
    }
}

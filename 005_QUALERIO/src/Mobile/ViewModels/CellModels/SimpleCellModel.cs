namespace QUALERIO.Mobile.ViewModels.CellModels
{
    /// <summary>A row with a text, a detail text and, when it leads to another page, a forward arrow (SimpleCell).</summary>
    public class SimpleCellModel : BaseCellModel
    {
        public string DetailText { get; set; }

        public bool NavigatesForward { get; set; }

        /// <summary>The row is an action (its text shows as a link).</summary>
        public bool IsActionCell { get; set; }

        /// <summary>The row heads a group of rows (GroupHeadingCell).</summary>
        public bool IsGroupHeader { get; set; }
    }
}

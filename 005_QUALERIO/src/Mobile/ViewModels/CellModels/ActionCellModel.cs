namespace QUALERIO.Mobile.ViewModels.CellModels
{
    /// <summary>A row that is an action: its text leads on when tapped (ActionCell).</summary>
    public class ActionCellModel : BaseCellModel
    {
    }

    /// <summary>A row with a heading and a message under it (DetailMessageCell).</summary>
    public class DetailMessageCellModel : BaseCellModel
    {
        public string DetailText { get; set; }
    }

    /// <summary>A row with a phone number and a line under it (PhoneNumberCell).</summary>
    public class PhoneNumberCellModel : SimpleCellModel
    {
        public string AdditionalText { get; set; }
    }
}

using QUALERIO.Mobile.ViewModels.CellModels;

namespace QUALERIO.Mobile.ViewModels.PaymentStatus.CellModels
{
    /// <summary>A benefit category or a payment plan in a payment status list; a tap passes on the item it stands for.</summary>
    public class PaymentStatusItemCellModel : BaseCellModel
    {
        public string IconSource { get; set; } = "paymentsmall.png";

        public string Status { get; set; }

        public bool IsExpiring { get; set; }

        public decimal Balance { get; set; }

        public object PaymentStatusDetailItem { get; set; }
    }
}

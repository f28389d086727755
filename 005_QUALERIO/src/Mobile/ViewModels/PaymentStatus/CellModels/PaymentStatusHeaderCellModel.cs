using QUALERIO.Mobile.ViewModels.CellModels;

namespace QUALERIO.Mobile.ViewModels.PaymentStatus.CellModels
{
    /// <summary>The head of a payment status list: what is still to be paid, and an alert when there is one.</summary>
    public class PaymentStatusHeaderCellModel : BaseCellModel
    {
        public decimal TotalPendingPayments { get; set; }

        public string AlertMessage { get; set; }

        public string AlertMessageTitle { get; set; }

        public bool ShowAlertMessage { get; set; }
    }
}

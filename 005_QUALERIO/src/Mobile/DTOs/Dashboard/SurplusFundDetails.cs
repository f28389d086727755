namespace QUALERIO.Mobile.DTOs.Dashboard
{
    /// <summary>What GetSurplusFundDetails answers: the package's funds not allocated to a benefit, and the fees charged on them.</summary>
    public class SurplusFundDetails
    {
        public decimal UnallocatedBalance { get; set; }

        public decimal AdministrationFee { get; set; }

        public decimal WalletFee { get; set; }
    }
}

namespace QUALERIO.Mobile.DTOs.Dashboard
{
    /// <summary>What the wallet service's GET Accounts/{id} answers: the card's balance and the benefits (of each employer) it pays from.</summary>
    public class WalletAccount
    {
        public decimal Balance { get; set; }

        public WalletAccountBenefit[] Benefits { get; set; }
    }

    public class WalletAccountBenefit
    {
        public string BenefitName { get; set; }

        public string EmployerName { get; set; }

        public decimal Balance { get; set; }
    }
}

namespace QUALERIO.Mobile
{
    /// <summary>The benefits paid into bank accounts (the regular benefit accounts page).</summary>
    public class ViewReimbursementBenefitsContentPage : ViewRegularBenefitAccountsContentPage
    {
    }
}

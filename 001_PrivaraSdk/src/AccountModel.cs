/*
 * Extends the account summary with the detail fields that AccountMapper fills; ExpiryDate is
 * filled from the same source as AccountExpirationDate.
 */
namespace Privara.Sdk
{
    public class AccountModel : AccountSummaryModel, IAccount
    {
        public string AccountExpirationDate { get; set; }
        public string DisplayName { get; set; }
        public string ExpiryDate { get; set; }
        public IFreeText FreeText { get; set; }
        public bool IsCompliant { get; set; }
        public string NameOnCard { get; set; }
    }
}

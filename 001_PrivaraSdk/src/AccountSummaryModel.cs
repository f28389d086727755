/*
 * Holds the account summary used by AccountSummaryMapper and, through AccountModel, by
 * AccountMapper.
 */
namespace Privara.Sdk
{
    public class AccountSummaryModel : IAccountSummary
    {
        public ICurrency Balance { get; set; }
        public string CardNumber { get; set; }
        public string ExternalAccountId { get; set; }
        public bool IsPlasticEnabled { get; set; }
        public string PlasticExpirationDate { get; set; }
        /// <summary>
        /// Copied as the raw integer from the entity, with no mapping to named values.
        /// </summary>
        public int Status { get; set; }
    }
}

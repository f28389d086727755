/*
 * Settable ITransactions implementation; Transactions is null, not an empty list, until assigned,
 * and the three counts default to 0.
 */
using System.Collections.Generic;


namespace Privara.Sdk
{
    public class TransactionsModel : ITransactions
    {
        public string ExternalAccountId { get; set; }
        public int ResultCount { get; set; }
        public int ResultOffset { get; set; }
        public int TotalCount { get; set; }
        public IList<ITransaction> Transactions { get; set; }
    }
}

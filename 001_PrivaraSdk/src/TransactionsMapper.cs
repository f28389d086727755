/*
 * Maps a page of transactions: it copies the counts and the offset, and converts each item with
 * TransactionMapper.
 */
using System.Linq;
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class TransactionsMapper
    {
        public static ITransactions Map(ITransactionsEntity model)
        {
            if (model == null)
            {
                return null;
            }
            // Transactions must be non-null, because Select throws on a null source; ToList copies
            // the items once into a .NET list.
            return new TransactionsModel
            {
                ExternalAccountId = model.ExternalAccountId,
                ResultCount = model.ResultCount,
                ResultOffset = model.ResultOffset,
                TotalCount = model.TotalCount,
                Transactions = model.Transactions.Select(TransactionMapper.Map).ToList()
            };
        }
    }
}

/*
 * Result models for GetTransactionHistory, filled by TransactionMapperAndroid.
 */
using System;
using System.Collections.Generic;

namespace MoXamarinSdk.Models
{
    /// <summary>
    /// One page of results: the offset and counts are copied from the native response, with
    /// TotalCount next to ResultsCount.
    /// </summary>
    public class TransactionsModel
    {
        public int ResultsCount { get; set; }

        public int TotalCount { get; set; }

        public int ResultsOffset { get; set; }

        public string ExternalAccountId { get; set; }

        public List<Transaction> Transactions { get; set; }
    }

    public class Transaction
    {
        public string Id { get; set; }
        public string ParentId { get; set; }
        public string TypeId { get; set; }
        public string TypeDescription { get; set; }
        /// <summary>
        /// Built from Java epoch milliseconds, so it has kind Utc.
        /// </summary>
        public DateTime Date { get; set; }
        public string Description { get; set; }
        public Currency BaseAmount { get; set; }
        public Currency RunningBalance { get; set; }
        public Currency FeeTotal { get; set; }
        public int MccCode { get; set; }
        public string Category { get; set; }
        /// <summary>
        /// Null when the native transaction has no discount; the other Currency fields are always
        /// set by the mapper.
        /// </summary>
        public Currency DiscountAmount { get; set; }
    }

    public class Currency
    {
        public double amount { get; set; }
        public string currencyCode { get; set; }
    }
}

/*
 * Mutable ITransaction implementation with every property publicly settable. The four ICurrency
 * amounts, Date and the strings start null and MccCode starts at 0 until assigned, so readers must
 * allow for null.
 */
using System;

namespace Privara.Sdk
{
    public class TransactionModel : ITransaction
    {
        public ICurrency BaseAmount { get; set; }
        public string Category { get; set; }
        public DateTime? Date { get; set; }
        public string Description { get; set; }
        public ICurrency FeeTotal { get; set; }
        public string Id { get; set; }
        public int MccCode { get; set; }
        public string ParentId { get; set; }
        public ICurrency RunningBalance { get; set; }
        public string TypeDescription { get; set; }
        public string TypeId { get; set; }
        public ICurrency DiscountAmount { get; set; }
    }
}

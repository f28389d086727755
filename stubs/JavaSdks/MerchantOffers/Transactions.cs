// Stand-in for the merchant-offers SDK's Java transaction models (com.eldevex.sdk entities): a card's transactions from the data file.
using System.Collections.Generic;
using StandIn;

namespace JavaSdks.MerchantOffers
{
	[JavaClass ("com/eldevex/merchantoffers/sdk/models/CurrencyModel", "com/eldevex/sdk/CurrencyEntity")]
	public sealed class CurrencyModel
	{
		readonly double amount;
		readonly string code;

		public CurrencyModel (double amount, string code)
		{
			this.amount = amount;
			this.code = code;
		}

		[JavaMethod ("getAmount", "()D")]
		public double GetAmount () => amount;

		[JavaMethod ("getCode", "()Ljava/lang/String;")]
		public string GetCode () => code;
	}

	/// <summary>One card transaction; the discount is there only when the call asked for discounts.</summary>
	[JavaClass ("com/eldevex/merchantoffers/sdk/models/TransactionModel", "com/eldevex/sdk/TransactionEntity")]
	public sealed class TransactionModel
	{
		readonly TransactionRecord record;
		readonly CurrencyModel discountAmount;

		public TransactionModel (TransactionRecord record, CurrencyModel discountAmount)
		{
			this.record = record;
			this.discountAmount = discountAmount;
		}

		[JavaMethod ("getId", "()Ljava/lang/String;")]
		public string GetId () => record.Id;

		[JavaMethod ("getParentId", "()Ljava/lang/String;")]
		public string GetParentId () => record.ParentId;

		[JavaMethod ("getTypeId", "()Ljava/lang/String;")]
		public string GetTypeId () => record.TypeId;

		[JavaMethod ("getTypeDescription", "()Ljava/lang/String;")]
		public string GetTypeDescription () => record.TypeDescription;

		[JavaMethod ("getDate", "()Ljava/util/Date;")]
		public Java.Util.Date GetDate () => new Java.Util.Date (record.Date.ToUnixTimeMilliseconds ());

		[JavaMethod ("getDescription", "()Ljava/lang/String;")]
		public string GetDescription () => record.Description;

		[JavaMethod ("getMccCode", "()I")]
		public int GetMccCode () => record.MccCode;

		[JavaMethod ("getCategory", "()Ljava/lang/String;")]
		public string GetCategory () => record.Category;

		[JavaMethod ("getBaseAmount", "()Lcom/eldevex/sdk/CurrencyEntity;")]
		public CurrencyModel GetBaseAmount () => new CurrencyModel (record.BaseAmount, record.CurrencyCode);

		[JavaMethod ("getRunningBalance", "()Lcom/eldevex/sdk/CurrencyEntity;")]
		public CurrencyModel GetRunningBalance () => new CurrencyModel (record.RunningBalance, record.CurrencyCode);

		[JavaMethod ("getFeeTotal", "()Lcom/eldevex/sdk/CurrencyEntity;")]
		public CurrencyModel GetFeeTotal () => new CurrencyModel (record.FeeTotal, record.CurrencyCode);

		[JavaMethod ("getDiscountAmount", "()Lcom/eldevex/sdk/CurrencyEntity;")]
		public CurrencyModel GetDiscountAmount () => discountAmount;
	}

	/// <summary>A page of a card's transactions: its offset and size, and the count of all that matched.</summary>
	[JavaClass ("com/eldevex/merchantoffers/sdk/models/TransactionsModel", "com/eldevex/sdk/TransactionsEntity")]
	public sealed class TransactionsModel
	{
		readonly string externalAccountId;
		readonly int resultOffset;
		readonly int totalCount;
		readonly List<TransactionModel> transactions;

		public TransactionsModel (string externalAccountId, int resultOffset, int totalCount, List<TransactionModel> transactions)
		{
			this.externalAccountId = externalAccountId;
			this.resultOffset = resultOffset;
			this.totalCount = totalCount;
			this.transactions = transactions;
		}

		[JavaMethod ("getExternalAccountId", "()Ljava/lang/String;")]
		public string GetExternalAccountId () => externalAccountId;

		[JavaMethod ("getResultCount", "()I")]
		public int GetResultCount () => transactions.Count;

		[JavaMethod ("getResultOffset", "()I")]
		public int GetResultOffset () => resultOffset;

		[JavaMethod ("getTotalCount", "()I")]
		public int GetTotalCount () => totalCount;

		[JavaMethod ("getTransactions", "()Ljava/util/List;")]
		public List<TransactionModel> GetTransactions () => transactions;
	}
}

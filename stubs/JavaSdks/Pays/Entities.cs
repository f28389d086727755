// Stand-in for the card SDK's Java entity classes (com.eldevex.sdk.pays.model, com.eldevex.sdk.common.model): values read from the accounts.
using StandIn;

namespace JavaSdks.Pays
{
	[JavaClass ("com/eldevex/sdk/pays/model/AccountSummaryModel", "com/eldevex/sdk/pays/entity/AccountSummaryEntity")]
	public sealed class AccountSummaryModel
	{
		readonly CurrencyModel balance;
		readonly string cardNumber;
		readonly string externalAccountId;
		readonly bool plasticEnabled;
		readonly string plasticExpirationDate;
		readonly int status;

		public AccountSummaryModel (CardAccount account)
		{
			balance = new CurrencyModel (account.Balance, account.CurrencyCode);
			cardNumber = account.CardNumber;
			externalAccountId = account.ExternalAccountId;
			plasticEnabled = account.PlasticEnabled;
			plasticExpirationDate = account.PlasticExpirationDate;
			status = account.Status;
		}

		[JavaMethod ("getBalance", "()Lcom/eldevex/sdk/common/entity/CurrencyEntity;")]
		public CurrencyModel GetBalance () => balance;

		[JavaMethod ("getCardNumber", "()Ljava/lang/String;")]
		public string GetCardNumber () => cardNumber;

		[JavaMethod ("getExternalAccountId", "()Ljava/lang/String;")]
		public string GetExternalAccountId () => externalAccountId;

		[JavaMethod ("isPlasticEnabled", "()Z")]
		public bool IsPlasticEnabled () => plasticEnabled;

		[JavaMethod ("getPlasticExpirationDate", "()Ljava/lang/String;")]
		public string GetPlasticExpirationDate () => plasticExpirationDate;

		[JavaMethod ("getStatus", "()I")]
		public int GetStatus () => status;
	}

	[JavaClass ("com/eldevex/sdk/common/model/CurrencyModel", "com/eldevex/sdk/common/entity/CurrencyEntity")]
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
}

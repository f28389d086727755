// Stand-in for the card SDK's Java entity classes (com.eldevex.sdk.pays.model, com.eldevex.sdk.common.model): values read from the accounts.
using System;
using System.Collections.Generic;
using StandIn;

namespace JavaSdks.Pays
{
	[JavaClass ("com/eldevex/sdk/pays/model/AccountSummaryModel", "com/eldevex/sdk/pays/entity/AccountSummaryEntity")]
	public class AccountSummaryModel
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

	/// <summary>The full account: the summary, the names, the expiry and (when asked for) the free text.</summary>
	[JavaClass ("com/eldevex/sdk/pays/model/AccountModel", "com/eldevex/sdk/pays/entity/AccountEntity")]
	public sealed class AccountModel : AccountSummaryModel
	{
		readonly CardAccount account;
		readonly FreeModel freeText;

		public AccountModel (CardAccount account, bool withFreeText) : base (account)
		{
			this.account = account;
			freeText = withFreeText && account.FreeText != null ? new FreeModel (account.FreeText) : null;
		}

		[JavaMethod ("getAccountExpirationDate", "()Ljava/lang/String;")]
		public string GetAccountExpirationDate () => account.AccountExpirationDate;

		[JavaMethod ("getDisplayName", "()Ljava/lang/String;")]
		public string GetDisplayName () => account.DisplayName;

		[JavaMethod ("getFreeText", "()Lcom/eldevex/sdk/pays/entity/FreeTextEntity;")]
		public FreeModel GetFreeText () => freeText;

		[JavaMethod ("isCompliant", "()Z")]
		public bool IsCompliant () => account.Compliant;

		[JavaMethod ("getNameOnCard", "()Ljava/lang/String;")]
		public string GetNameOnCard () => account.NameOnCard;
	}

	[JavaClass ("com/eldevex/sdk/pays/model/FreeModel", "com/eldevex/sdk/pays/entity/FreeTextEntity")]
	public sealed class FreeModel
	{
		readonly CardFreeText text;

		public FreeModel (CardFreeText text)
		{
			this.text = text;
		}

		[JavaMethod ("getInt1", "()I")]
		public int GetInt1 () => text.Int1;

		[JavaMethod ("getInt2", "()I")]
		public int GetInt2 () => text.Int2;

		[JavaMethod ("getText1", "()Ljava/lang/String;")]
		public string GetText1 () => text.Text1;

		[JavaMethod ("getText2", "()Ljava/lang/String;")]
		public string GetText2 () => text.Text2;

		[JavaMethod ("getText3", "()Ljava/lang/String;")]
		public string GetText3 () => text.Text3;

		[JavaMethod ("getText4", "()Ljava/lang/String;")]
		public string GetText4 () => text.Text4;

		[JavaMethod ("getText5", "()Ljava/lang/String;")]
		public string GetText5 () => text.Text5;

		[JavaMethod ("getText6", "()Ljava/lang/String;")]
		public string GetText6 () => text.Text6;

		[JavaMethod ("getText7", "()Ljava/lang/String;")]
		public string GetText7 () => text.Text7;

		[JavaMethod ("getText8", "()Ljava/lang/String;")]
		public string GetText8 () => text.Text8;
	}

	[JavaClass ("com/eldevex/sdk/pays/model/AccountDetailsModel", "com/eldevex/sdk/pays/entity/AccountDetailsEntity")]
	public sealed class AccountDetailsModel
	{
		readonly AccountModel account;
		readonly ClientModel client;

		public AccountDetailsModel (CardAccount account, bool withClient, bool withFreeText)
		{
			this.account = new AccountModel (account, withFreeText);
			client = withClient && account.Client != null ? new ClientModel (account.Client) : null;
		}

		[JavaMethod ("getAccount", "()Lcom/eldevex/sdk/pays/entity/AccountEntity;")]
		public AccountModel GetAccount () => account;

		[JavaMethod ("getClient", "()Lcom/eldevex/sdk/pays/entity/ClientEntity;")]
		public ClientModel GetClient () => client;
	}

	[JavaClass ("com/eldevex/sdk/pays/model/ClientModel", "com/eldevex/sdk/pays/entity/ClientEntity")]
	public sealed class ClientModel
	{
		readonly CardClient client;

		public ClientModel (CardClient client)
		{
			this.client = client;
		}

		[JavaMethod ("getAddress", "()Lcom/eldevex/sdk/pays/entity/AddressEntity;")]
		public AddressModel GetAddress () => client.Address == null ? null : new AddressModel (client.Address);

		[JavaMethod ("getAlternateAddress", "()Lcom/eldevex/sdk/pays/entity/AddressEntity;")]
		public AddressModel GetAlternateAddress () => client.AlternateAddress == null ? null : new AddressModel (client.AlternateAddress);

		[JavaMethod ("getDateOfBirth", "()Ljava/lang/String;")]
		public string GetDateOfBirth () => client.DateOfBirth;

		[JavaMethod ("getDriversLicenceNumber", "()Ljava/lang/String;")]
		public string GetDriversLicenceNumber () => client.DriversLicenceNumber;

		[JavaMethod ("getEmailAddress", "()Ljava/lang/String;")]
		public string GetEmailAddress () => client.EmailAddress;

		[JavaMethod ("getFirstName", "()Ljava/lang/String;")]
		public string GetFirstName () => client.FirstName;

		[JavaMethod ("getLastName", "()Ljava/lang/String;")]
		public string GetLastName () => client.LastName;

		[JavaMethod ("getMiddleName", "()Ljava/lang/String;")]
		public string GetMiddleName () => client.MiddleName;

		[JavaMethod ("getMobileNumber", "()Ljava/lang/String;")]
		public string GetMobileNumber () => client.MobileNumber;

		[JavaMethod ("getPassport", "()Lcom/eldevex/sdk/pays/entity/PassportEntity;")]
		public PassportModel GetPassport () => client.Passport == null ? null : new PassportModel (client.Passport);

		[JavaMethod ("getPhoneNumber", "()Ljava/lang/String;")]
		public string GetPhoneNumber () => client.PhoneNumber;

		[JavaMethod ("getSex", "()Ljava/lang/String;")]
		public string GetSex () => client.Sex;

		[JavaMethod ("getTitle", "()Ljava/lang/String;")]
		public string GetTitle () => client.Title;
	}

	[JavaClass ("com/eldevex/sdk/pays/model/AddressModel", "com/eldevex/sdk/pays/entity/AddressEntity")]
	public sealed class AddressModel
	{
		readonly CardAddress address;

		public AddressModel (CardAddress address)
		{
			this.address = address;
		}

		[JavaMethod ("getBuilding", "()Ljava/lang/String;")]
		public string GetBuilding () => address.Building;

		[JavaMethod ("getCity", "()Ljava/lang/String;")]
		public string GetCity () => address.City;

		[JavaMethod ("getCountry", "()Ljava/lang/String;")]
		public string GetCountry () => address.Country;

		[JavaMethod ("getLine1", "()Ljava/lang/String;")]
		public string GetLine1 () => address.Line1;

		[JavaMethod ("getLine2", "()Ljava/lang/String;")]
		public string GetLine2 () => address.Line2;

		[JavaMethod ("getLine3", "()Ljava/lang/String;")]
		public string GetLine3 () => address.Line3;

		[JavaMethod ("getPostCode", "()Ljava/lang/String;")]
		public string GetPostCode () => address.PostCode;

		[JavaMethod ("getState", "()Ljava/lang/String;")]
		public string GetState () => address.State;

		[JavaMethod ("getSuburb", "()Ljava/lang/String;")]
		public string GetSuburb () => address.Suburb;
	}

	[JavaClass ("com/eldevex/sdk/pays/model/PassportModel", "com/eldevex/sdk/pays/entity/PassportEntity")]
	public sealed class PassportModel
	{
		readonly CardPassport passport;

		public PassportModel (CardPassport passport)
		{
			this.passport = passport;
		}

		[JavaMethod ("getExpiry", "()Ljava/util/Date;")]
		public Java.Util.Date GetExpiry () => passport.Expiry == null ? null : JavaDates.ToDate (passport.Expiry.Value);

		[JavaMethod ("getIssuingCountry", "()Ljava/lang/String;")]
		public string GetIssuingCountry () => passport.IssuingCountry;

		[JavaMethod ("getNumber", "()Ljava/lang/String;")]
		public string GetNumber () => passport.Number;
	}

	/// <summary>The card-not-present details (number, expiry, security code) of a card.</summary>
	[JavaClass ("com/eldevex/sdk/pays/model/DipModel", "com/eldevex/sdk/pays/entity/DipEntity")]
	public sealed class DipModel
	{
		readonly string cardNumber;
		readonly string expiryDate;
		readonly string securityCode;

		public DipModel (CardAccount account)
		{
			cardNumber = account.CardNumber;
			expiryDate = account.PlasticExpirationDate;
			securityCode = account.SecurityCode;
		}

		[JavaMethod ("getCardNumber", "()Ljava/lang/String;")]
		public string GetCardNumber () => cardNumber;

		[JavaMethod ("getExpiryDate", "()Ljava/lang/String;")]
		public string GetExpiryDate () => expiryDate;

		[JavaMethod ("getSecurityCode", "()Ljava/lang/String;")]
		public string GetSecurityCode () => securityCode;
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

	/// <summary>A transaction; its amounts are CurrencyModels (the getters also answer as TransactionEntity's).</summary>
	[JavaClass ("com/eldevex/sdk/common/model/TransactionModel", "com/eldevex/sdk/common/entity/TransactionEntity")]
	public sealed class TransactionModel
	{
		const string Entity = "()Lcom/eldevex/sdk/common/entity/CurrencyEntity;";
		const string Model = "()Lcom/eldevex/sdk/common/model/CurrencyModel;";

		readonly CardTransaction transaction;
		readonly string code;
		readonly bool withDiscount;

		public TransactionModel (CardTransaction transaction, string code, bool withDiscount)
		{
			this.transaction = transaction;
			this.code = code;
			this.withDiscount = withDiscount;
		}

		[JavaMethod ("getBaseAmount", Entity), JavaMethod ("getBaseAmount", Model)]
		public CurrencyModel GetBaseAmount () => new CurrencyModel (transaction.Amount, code);

		[JavaMethod ("getCategory", "()Ljava/lang/String;")]
		public string GetCategory () => transaction.Category;

		[JavaMethod ("getDate", "()Ljava/util/Date;")]
		public Java.Util.Date GetDate () => JavaDates.ToDate (transaction.Date);

		[JavaMethod ("getDescription", "()Ljava/lang/String;")]
		public string GetDescription () => transaction.Description;

		[JavaMethod ("getDiscountAmount", Entity), JavaMethod ("getDiscountAmount", Model)]
		public CurrencyModel GetDiscountAmount () => withDiscount ? new CurrencyModel (transaction.Discount, code) : null;

		[JavaMethod ("getFeeTotal", Entity), JavaMethod ("getFeeTotal", Model)]
		public CurrencyModel GetFeeTotal () => new CurrencyModel (transaction.Fee, code);

		[JavaMethod ("getId", "()Ljava/lang/String;")]
		public string GetId () => transaction.Id;

		[JavaMethod ("getMccCode", "()I")]
		public int GetMccCode () => transaction.MccCode;

		[JavaMethod ("getParentId", "()Ljava/lang/String;")]
		public string GetParentId () => transaction.ParentId;

		[JavaMethod ("getRunningBalance", Entity), JavaMethod ("getRunningBalance", Model)]
		public CurrencyModel GetRunningBalance () => new CurrencyModel (transaction.RunningBalance, code);

		[JavaMethod ("getTypeDescription", "()Ljava/lang/String;")]
		public string GetTypeDescription () => transaction.TypeDescription;

		[JavaMethod ("getTypeId", "()Ljava/lang/String;")]
		public string GetTypeId () => transaction.TypeId;
	}

	/// <summary>One page of an account's transactions: the page's offset and size, and the count in the date range.</summary>
	[JavaClass ("com/eldevex/sdk/common/model/TransactionsModel", "com/eldevex/sdk/common/entity/TransactionsEntity")]
	public sealed class TransactionsModel
	{
		readonly string externalAccountId;
		readonly int offset;
		readonly int totalCount;
		readonly List<object> transactions;

		public TransactionsModel (string externalAccountId, int offset, int totalCount, List<object> transactions)
		{
			this.externalAccountId = externalAccountId;
			this.offset = offset;
			this.totalCount = totalCount;
			this.transactions = transactions;
		}

		[JavaMethod ("getExternalAccountId", "()Ljava/lang/String;")]
		public string GetExternalAccountId () => externalAccountId;

		[JavaMethod ("getResultCount", "()I")]
		public int GetResultCount () => transactions.Count;

		[JavaMethod ("getResultOffset", "()I")]
		public int GetResultOffset () => offset;

		[JavaMethod ("getTotalCount", "()I")]
		public int GetTotalCount () => totalCount;

		[JavaMethod ("getTransactions", "()Ljava/util/List;")]
		public List<object> GetTransactions () => transactions;
	}

	/// <summary>java.util.Date values: milliseconds since 1970-01-01 UTC.</summary>
	static class JavaDates
	{
		static readonly DateTime epoch = new DateTime (1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

		public static long Millis (DateTime value) => (long) (value.ToUniversalTime () - epoch).TotalMilliseconds;

		public static Java.Util.Date ToDate (DateTime value) => new Java.Util.Date (Millis (value));
	}
}

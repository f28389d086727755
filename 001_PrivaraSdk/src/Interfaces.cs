/*
 * Declares the read-only contracts the SDK exposes for cards, accounts, clients, transactions and
 * pay errors; every member is a getter only, and model classes such as TransactionModel,
 * TransactionsModel, PassportModel and CardNotPresentDetails implement them with public setters.
 * IAccount extends IAccountSummary, IAccountDetails joins an IAccount with its IClient, and
 * transaction amounts are ICurrency values nested inside ITransaction items held in ITransactions
 * lists.
 */
using System;
using System.Collections.Generic;

namespace Privara.Sdk
{
	public interface IDisplay
	{
		string AccentColor { get; }
	}


	/// <summary>
	/// ICardDisplay inherits AccentColor from IDisplay, so an implementer supplies both colors.
	/// </summary>
	public interface ICardDisplay : IDisplay
	{
		string CardForegroundColor { get; }
	}


	public interface ILogin
	{
		IList<ICard> Cards { get; }
	}


	public interface IAccountSummary
	{
		ICurrency Balance { get; }
		string CardNumber { get; }
		string ExternalAccountId { get; }
		bool IsPlasticEnabled { get; }
		string PlasticExpirationDate { get; }
		int Status { get; }
	}


	public interface ICurrency
	{
		double Amount { get; }
		string Code { get; }
	}


	public interface ITransaction
	{
		/// <summary>
		/// BaseAmount, FeeTotal, RunningBalance and DiscountAmount are each an ICurrency, pairing a
		/// double Amount with a string Code.
		/// </summary>
		ICurrency BaseAmount { get; }
		string Category { get; }
		/// <summary>
		/// Date is nullable, so code reading it must handle a transaction with no date.
		/// </summary>
		DateTime? Date { get; }
		string Description { get; }
		ICurrency FeeTotal { get; }
		string Id { get; }
		int MccCode { get; }
		string ParentId { get; }
		ICurrency RunningBalance { get; }
		string TypeDescription { get; }
		string TypeId { get; }
		ICurrency DiscountAmount { get; }
	}


	public interface ITransactions
	{
		string ExternalAccountId { get; }
		int ResultCount { get; }
		int ResultOffset { get; }
		int TotalCount { get; }
		IList<ITransaction> Transactions { get; }
	}


	public interface ICard
	{
		string ExternalAccountId { get; }
		string CompanyId { get; }
		string Processor { get; }
		string MdesId { get; }
	}


	public interface ICardNotPresentDetails
	{
		string CardNumber { get; }
		string Expiry { get; }
		string Cvv { get; }
	}

	/// <summary>
	/// IAccount adds these members to all of IAccountSummary's, so an IAccount can be passed
	/// wherever a summary is expected.
	/// </summary>
	public interface IAccount : IAccountSummary
	{
		string AccountExpirationDate { get; }
		string DisplayName { get; }
		string ExpiryDate { get; }
		IFreeText FreeText { get; }
		bool IsCompliant { get; }
		string NameOnCard { get; }
	}


	public interface IAccountDetails
	{
		IAccount Account { get; }
		IClient Client { get; }
	}


	public interface IClient
	{
		IAddress Address { get; }
		IAddress AlternateAddress { get; }
		/// <summary>
		/// DateOfBirth is a string, unlike the nullable DateTime used by IPassport.Expiry and
		/// ITransaction.Date.
		/// </summary>
		string DateOfBirth { get; }
		string DriversLicenceNumber { get; }
		string EmailAddress { get; }
		string FirstName { get; }
		string LastName { get; }
		string MiddleName { get; }
		string MobileNumber { get; }
		IPassport Passport { get; }
		string PhoneNumber { get; }
		string Sex { get; }
		string Title { get; }
	}


    public interface IAddress
    {
		string Building { get; }
		string City { get; }
		string Country { get; }
		string Line1 { get; }
		string Line2 { get; }
		string Line3 { get; }
		string PostCode { get; }
		string State { get; }
		string Suburb { get; }
    }


    /// <summary>
    /// The account's free-text slots: two integers and eight strings whose meaning the card program defines.
    /// </summary>
    public interface IFreeText
    {
		int Int1 { get; }
		int Int2 { get; }
		string Text1 { get; }
		string Text2 { get; }
		string Text3 { get; }
		string Text4 { get; }
		string Text5 { get; }
		string Text6 { get; }
		string Text7 { get; }
		string Text8 { get; }
    }


    public interface IPassport
    {
		DateTime? Expiry { get; }
		string IssuingCountry { get; }
		string Number { get; }
    }


    /// <summary>
    /// PayStatusError implements this interface while deriving from Exception, so these values can
    /// travel with a thrown exception.
    /// </summary>
    public interface IPayError
	{
		string Reason { get; }
		PayProvider Provider { get; }
		int Resolution { get; }
		string Action { get; }
		bool IsResolution { get; }
		bool IsProviderUnavailable { get; }
		string UnavailableReason { get; }
	}
}

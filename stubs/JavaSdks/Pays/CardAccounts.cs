// Stand-in for the card SDK's back end (com.eldevex.sdk.pays): the card accounts it answers for, kept in a state file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace JavaSdks.Pays
{
	/// <summary>A card account as the card program holds it: the card, its holder, its state and its transactions.</summary>
	public sealed class CardAccount
	{
		public string ExternalAccountId { get; set; }
		public string CardNumber { get; set; }
		public string NameOnCard { get; set; }
		public string DisplayName { get; set; }
		public double Balance { get; set; }
		public string CurrencyCode { get; set; }
		/// <summary>One of the AccountSummaryEntity status codes (1 pre-active, 2 active, 3 inactive, 5 closed, 31 lost or stolen...).</summary>
		public int Status { get; set; }
		public bool PlasticEnabled { get; set; }
		public string PlasticExpirationDate { get; set; }
		public string AccountExpirationDate { get; set; }
		public string SecurityCode { get; set; }
		public bool Compliant { get; set; }
		public string ActivationCode { get; set; }
		public string Pin { get; set; }
		/// <summary>Wallet status by provider (1 Google, 2 Samsung) once the card has been added to that wallet.</summary>
		public Dictionary<int, int> Wallets { get; set; } = new Dictionary<int, int> ();
		public CardClient Client { get; set; }
		public CardFreeText FreeText { get; set; }
		public List<CardTransaction> Transactions { get; set; } = new List<CardTransaction> ();
	}

	public sealed class CardClient
	{
		public string Title { get; set; }
		public string FirstName { get; set; }
		public string MiddleName { get; set; }
		public string LastName { get; set; }
		public string DateOfBirth { get; set; }
		public string Sex { get; set; }
		public string EmailAddress { get; set; }
		public string MobileNumber { get; set; }
		public string PhoneNumber { get; set; }
		public string DriversLicenceNumber { get; set; }
		public CardAddress Address { get; set; }
		public CardAddress AlternateAddress { get; set; }
		public CardPassport Passport { get; set; }
	}

	public sealed class CardAddress
	{
		public string Building { get; set; }
		public string Line1 { get; set; }
		public string Line2 { get; set; }
		public string Line3 { get; set; }
		public string Suburb { get; set; }
		public string City { get; set; }
		public string State { get; set; }
		public string PostCode { get; set; }
		public string Country { get; set; }
	}

	public sealed class CardPassport
	{
		public string Number { get; set; }
		public string IssuingCountry { get; set; }
		public DateTime? Expiry { get; set; }
	}

	public sealed class CardFreeText
	{
		public int Int1 { get; set; }
		public int Int2 { get; set; }
		public string Text1 { get; set; }
		public string Text2 { get; set; }
		public string Text3 { get; set; }
		public string Text4 { get; set; }
		public string Text5 { get; set; }
		public string Text6 { get; set; }
		public string Text7 { get; set; }
		public string Text8 { get; set; }
	}

	public sealed class CardTransaction
	{
		public string Id { get; set; }
		public string ParentId { get; set; }
		public DateTime Date { get; set; }
		public string Description { get; set; }
		public string Category { get; set; }
		public int MccCode { get; set; }
		public string TypeId { get; set; }
		public string TypeDescription { get; set; }
		public double Amount { get; set; }
		public double Fee { get; set; }
		public double RunningBalance { get; set; }
		public double Discount { get; set; }
	}

	/// <summary>
	/// The card accounts, by external account id: read from the state file in <see cref="Folder"/> (the shipped seed,
	/// cards.json, until the first change) and written back after each change.
	/// </summary>
	public static class CardAccounts
	{
		public const string StateFile = "pays-cards.json";

		static readonly object gate = new object ();
		static readonly JsonSerializerOptions options = new JsonSerializerOptions { WriteIndented = true };

		/// <summary>The folder of the state file (the app's data folder on a device); the host sets it.</summary>
		public static string Folder { get; set; } = Path.Combine (Directory.GetCurrentDirectory (), "data");

		/// <summary>
		/// The PIN a user types on the SDK's PIN pad when the app shows it (showUpdatePin); the host sets it. Null: the
		/// pad is closed with the PIN unchanged.
		/// </summary>
		public static string PinEntry { get; set; }

		/// <summary>A copy of the account with that id, or null.</summary>
		public static CardAccount Find (string externalAccountId)
		{
			lock (gate)
				return Lookup (Load (), externalAccountId);
		}

		/// <summary>Reads the accounts, lets <paramref name="change"/> change one, and writes them back.</summary>
		public static T Change<T> (string externalAccountId, Func<CardAccount, T> change)
		{
			lock (gate) {
				var accounts = Load ();
				var result = change (Lookup (accounts, externalAccountId));
				Directory.CreateDirectory (Folder);
				File.WriteAllText (Path.Combine (Folder, StateFile), JsonSerializer.Serialize (accounts, options));
				return result;
			}
		}

		static CardAccount Lookup (List<CardAccount> accounts, string externalAccountId) =>
			accounts.FirstOrDefault (a => a.ExternalAccountId == externalAccountId);

		static List<CardAccount> Load ()
		{
			var path = Path.Combine (Folder, StateFile);
			if (File.Exists (path))
				return JsonSerializer.Deserialize<List<CardAccount>> (File.ReadAllText (path), options);
			using var seed = typeof (CardAccounts).Assembly.GetManifestResourceStream ("JavaSdks.Pays.cards.json");
			return JsonSerializer.Deserialize<List<CardAccount>> (seed, options);
		}
	}
}

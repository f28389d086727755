// Stand-in for the card SDK's Java classes (com.eldevex.sdk.pays PaysSdk and its Builder), played in the JVM stand-in.
using System;
using System.Linq;
using ReactiveX;
using StandIn;
using Single = ReactiveX.Single;

namespace JavaSdks.Pays
{
	[JavaClass ("com/eldevex/sdk/pays/PaysSdk$Builder")]
	public sealed class PaysSdkBuilder
	{
		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		public PaysSdkBuilder (object context)
		{
		}

		[JavaMethod ("environment", "(I)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder Environment (int environment) => this;

		[JavaMethod ("subscriptionKey", "(Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder SubscriptionKey (string key) => this;

		[JavaMethod ("applicationKey", "(Ljava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder ApplicationKey (string keyId, string keySecret) => this;

		[JavaMethod ("samsungServiceId", "(Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder SamsungServiceId (string samsungServiceId) => this;

		[JavaMethod ("debug", "(Z)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder Debug (bool debug) => this;

		[JavaMethod ("build", "()Lcom/eldevex/sdk/pays/PaysSdk;")]
		public PaysSdk Build () => new PaysSdk ();
	}

	/// <summary>
	/// The SDK instance: a session (the authentication token) and the card calls made in it, answered from the card
	/// accounts (<see cref="CardAccounts"/>). The wallets are plain stand-ins: Google Pay accepts the card, Samsung Pay is
	/// not on this device; the PIN pad and card-details screens show nothing and complete.
	/// </summary>
	[JavaClass ("com/eldevex/sdk/pays/PaysSdkImpl", "com/eldevex/sdk/pays/PaysSdk")]
	public sealed class PaysSdk
	{
		public const string NotLoggedIn = "No authentication token: call setAuthenticationToken before account calls.";
		public const string WrongActivationCode = "The activation code is not valid for this card.";
		public const string NotActive = "The card is not active.";
		public const int Google = 1;

		// AccountSummaryEntity status codes, and PaysSdk wallet status codes.
		const int PreActive = 1, Active = 2, Inactive = 3, Closed = 5, LostOrStolen = 31;
		const int WalletUnavailable = 0, WalletAvailable = 1, WalletAdded = 3;

		string token;

		[JavaMethod ("getIdentifier", "()Ljava/lang/String;")]
		public string GetIdentifier () => "com.eldevex.sdk.pays";

		[JavaMethod ("getVersion", "()Ljava/lang/String;")]
		public string GetVersion () => "1.0.0";

		[JavaMethod ("getApiVersion", "()I")]
		public int GetApiVersion () => 1;

		[JavaMethod ("isLoggedIn", "()Z")]
		public bool IsLoggedIn () => token != null;

		[JavaMethod ("setAuthenticationToken", "(Ljava/lang/String;)Lio/reactivex/Completable;")]
		public Completable SetAuthenticationToken (string token) => Completable.FromAction (() => this.token = token);

		[JavaMethod ("logout", "()Lio/reactivex/Completable;")]
		public Completable Logout () => Completable.FromAction (() => token = null);

		[JavaMethod ("getAccountSummary", "(Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;")]
		public Single GetAccountSummary (object card) => Single.FromCallable (() => new AccountSummaryModel (Account (card)));

		[JavaMethod ("getAccountDetails", "(Lcom/eldevex/sdk/common/entity/CardEntity;ZZ)Lio/reactivex/Single;")]
		public Single GetAccountDetails (object card, bool withClient, bool withFreeText) =>
			Single.FromCallable (() => new AccountDetailsModel (Account (card), withClient, withFreeText));

		[JavaMethod ("getTransactionHistory", "(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single;")]
		public Single GetTransactionHistory (object card, int offset, int limit, Java.Util.Date start, Java.Util.Date end, bool includeDiscount) =>
			Single.FromCallable (() => Transactions (Account (card), offset, limit, start, end, includeDiscount, false));

		/// <summary>The simplified history leaves out the lines that belong to another transaction (fees and the like).</summary>
		[JavaMethod ("getSimplifiedTransactionHistory", "(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single;")]
		public Single GetSimplifiedTransactionHistory (object card, int offset, int limit, Java.Util.Date start, Java.Util.Date end, bool includeDiscount) =>
			Single.FromCallable (() => Transactions (Account (card), offset, limit, start, end, includeDiscount, true));

		/// <summary>The transactions dated from start to end, newest first, paged by offset and limit.</summary>
		static TransactionsModel Transactions (CardAccount account, int offset, int limit, Java.Util.Date start, Java.Util.Date end, bool includeDiscount, bool simplified)
		{
			var inRange = account.Transactions
				.Where (t => JavaDates.Millis (t.Date) >= start.Time && JavaDates.Millis (t.Date) <= end.Time && !(simplified && t.ParentId != null))
				.OrderByDescending (t => t.Date)
				.ToList ();
			var page = inRange.Skip (offset).Take (limit)
				.Select (t => (object) new TransactionModel (t, account.CurrencyCode, includeDiscount))
				.ToList ();
			return new TransactionsModel (account.ExternalAccountId, offset, inRange.Count, page);
		}

		[JavaMethod ("activate", "(Lcom/eldevex/sdk/common/entity/CardEntity;Ljava/lang/String;)Lio/reactivex/Completable;")]
		public Completable Activate (object card, string activationCode) => Completable.FromAction (() => Activation (card, activationCode, false));

		[JavaMethod ("activatePlastic", "(Lcom/eldevex/sdk/common/entity/CardEntity;Ljava/lang/String;)Lio/reactivex/Completable;")]
		public Completable ActivatePlastic (object card, string activationCode) => Completable.FromAction (() => Activation (card, activationCode, true));

		/// <summary>The card's activation code makes a pre-active or inactive card active (activatePlastic also enables its plastic).</summary>
		void Activation (object card, string activationCode, bool plastic) => Change (card, account => {
			if (account.Status != PreActive && account.Status != Inactive && account.Status != Active)
				throw new PrivaraPayException (PrivaraPayException.NoProvider, $"A card with status {account.Status} cannot be activated.");
			if (activationCode != account.ActivationCode)
				throw new PrivaraPayException (PrivaraPayException.NoProvider, WrongActivationCode);
			account.Status = Active;
			account.PlasticEnabled |= plastic;
		});

		/// <summary>Closes the card for the reason given (3 inactive, 5 closed or cancelled, 31 lost or stolen): the reason becomes its status.</summary>
		[JavaMethod ("deactivate", "(Lcom/eldevex/sdk/common/entity/CardEntity;I)Lio/reactivex/Completable;")]
		public Completable Deactivate (object card, int reason) => Completable.FromAction (() => Change (card, account => {
			if (reason != Inactive && reason != Closed && reason != LostOrStolen)
				throw new IllegalArgumentException ($"Unknown deactivation reason {reason}.");
			account.Status = reason;
		}));

		[JavaMethod ("getCardNotPresentDetails", "(Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;")]
		public Single GetCardNotPresentDetails (object card) => Single.FromCallable (() => new DipModel (ActiveAccount (card, PrivaraPayException.NoProvider)));

		/// <summary>Shows the card's number, expiry and security code over the activity: no screen here, the details are read.</summary>
		[JavaMethod ("showCardNotPresentDetails", "(Lcom/eldevex/sdk/common/entity/CardEntity;Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/CardDisplayEntity;Landroid/view/View;)V")]
		public void ShowCardNotPresentDetails (object card, object activity, object display, object view) => ActiveAccount (card, PrivaraPayException.NoProvider);

		/// <summary>Shows the card's PIN on the PIN pad: no screen here; completes once the card's PIN is read.</summary>
		[JavaMethod ("showPin", "(Lcom/eldevex/sdk/common/entity/CardEntity;Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/DisplayEntity;)Lio/reactivex/Completable;")]
		public Completable ShowPin (object card, object activity, object display) =>
			Completable.FromAction (() => ActiveAccount (card, PrivaraPayException.NoProvider));

		/// <summary>The PIN pad to set a new PIN: the PIN the host supplies (CardAccounts.PinEntry) is kept; none leaves it unchanged.</summary>
		[JavaMethod ("showUpdatePin", "(Lcom/eldevex/sdk/common/entity/CardEntity;Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/DisplayEntity;)Lio/reactivex/Completable;")]
		public Completable ShowUpdatePin (object card, object activity, object display) => Completable.FromAction (() => Change (card, account => {
			RequireActive (account, PrivaraPayException.NoProvider);
			if (CardAccounts.PinEntry != null)
				account.Pin = CardAccounts.PinEntry;
		}));

		/// <summary>Updates the holder's name, date of birth, contact details and address from the fields the update sets.</summary>
		[JavaMethod ("updateAccountDetails", "(Lcom/eldevex/sdk/pays/entity/PrivaraAccountUpdateEntity;Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;")]
		public Single UpdateAccountDetails (object update, object card) => Single.FromCallable (() => {
			string Field (string getter) => Jvm.Call<string> (update, getter, "()Ljava/lang/String;");
			var changed = Change (card, account => {
				var client = account.Client ??= new CardClient ();
				var address = client.Address ??= new CardAddress ();
				client.FirstName = Field ("getFirstName") ?? client.FirstName;
				client.LastName = Field ("getLastName") ?? client.LastName;
				client.DateOfBirth = Field ("getDob") ?? client.DateOfBirth;
				client.EmailAddress = Field ("getEmail") ?? client.EmailAddress;
				client.MobileNumber = Field ("getMobile") ?? client.MobileNumber;
				address.Line1 = Field ("getAddress1") ?? address.Line1;
				address.Line2 = Field ("getAddress2") ?? address.Line2;
				address.City = Field ("getCity") ?? address.City;
				address.State = Field ("getState") ?? address.State;
				address.PostCode = Field ("getPostCode") ?? address.PostCode;
				address.Country = Field ("getCountry") ?? address.Country;
			});
			return new AccountDetailsModel (changed, true, true);
		});

		/// <summary>The card's status in a wallet: Added once added; before that Google Pay is available and Samsung Pay is not.</summary>
		[JavaMethod ("observeWalletStatus", "(Lcom/eldevex/sdk/common/entity/CardEntity;I)Lio/reactivex/Observable;")]
		public Observable ObserveWalletStatus (object card, int provider) => Observable.FromCallable (() => WalletStatus (ActiveAccount (card, provider), provider));

		/// <summary>The stand-in wallets raise no errors to resolve: the card's status in the wallet, as it stands.</summary>
		[JavaMethod ("resolveWalletError", "(Lcom/eldevex/sdk/common/entity/CardEntity;II)Lio/reactivex/Observable;")]
		public Observable ResolveWalletError (object card, int provider, int resolution) => ObserveWalletStatus (card, provider);

		[JavaMethod ("addCardToWallet", "(Lcom/eldevex/sdk/common/entity/CardEntity;ILjava/lang/String;)Lio/reactivex/Completable;")]
		public Completable AddCardToWallet (object card, int provider, string displayName) => Completable.FromAction (() => Change (card, account => {
			RequireActive (account, provider);
			if (provider != Google)
				throw new PrivaraPayException (provider, "The wallet is not available.", "Only Google Pay is installed on this device.");
			account.Wallets [provider] = WalletAdded;
		}));

		/// <summary>Takes an add that the wallet interrupted (verification, say) up again: here, the add itself.</summary>
		[JavaMethod ("resumeAddToWallet", "(Lcom/eldevex/sdk/common/entity/CardEntity;ILjava/lang/String;)Lio/reactivex/Completable;")]
		public Completable ResumeAddToWallet (object card, int provider, string displayName) => AddCardToWallet (card, provider, displayName);

		/// <summary>Opens the wallet to pay with the card: the card must be in that wallet.</summary>
		[JavaMethod ("presentCardForPayment", "(Lcom/eldevex/sdk/common/entity/CardEntity;I)Lio/reactivex/Completable;")]
		public Completable PresentCardForPayment (object card, int provider) => Completable.FromAction (() => {
			if (WalletStatus (ActiveAccount (card, provider), provider) != WalletAdded)
				throw new PrivaraPayException (provider, "The card is not in this wallet.");
		});

		static int WalletStatus (CardAccount account, int provider) =>
			account.Wallets.TryGetValue (provider, out var status) ? status : provider == Google ? WalletAvailable : WalletUnavailable;

		/// <summary>The account of a card entity (read through its CardEntity getters), in a logged-in session.</summary>
		CardAccount Account (object card) => CardAccounts.Find (AccountId (card)) ?? throw NoAccount (card);

		CardAccount ActiveAccount (object card, int provider)
		{
			var account = Account (card);
			RequireActive (account, provider);
			return account;
		}

		static void RequireActive (CardAccount account, int provider)
		{
			if (account.Status != Active)
				throw new PrivaraPayException (provider, NotActive);
		}

		/// <summary>Changes the account of a card entity in the state file; returns the account as changed.</summary>
		CardAccount Change (object card, Action<CardAccount> change) => CardAccounts.Change (AccountId (card), account => {
			if (account == null)
				throw NoAccount (card);
			change (account);
			return account;
		});

		string AccountId (object card)
		{
			if (token == null)
				throw new IllegalStateException (NotLoggedIn);
			return Jvm.Call<string> (card, "getExternalAccountId", "()Ljava/lang/String;");
		}

		static IllegalArgumentException NoAccount (object card) =>
			new IllegalArgumentException ($"No card account '{Jvm.Call<string> (card, "getExternalAccountId", "()Ljava/lang/String;")}'.");
	}
}

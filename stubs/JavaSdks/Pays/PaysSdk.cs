// Stand-in for the card SDK's Java classes (com.eldevex.sdk.pays PaysSdk and its Builder), played in the JVM stand-in.
using ReactiveX;
using StandIn;

namespace JavaSdks.Pays
{
	[JavaClass ("com/eldevex/sdk/pays/PaysSdk$Builder")]
	public sealed class PaysSdkBuilder
	{
		readonly object context;
		int environment;
		string subscriptionKey;
		string keyId;
		string keySecret;
		string samsungServiceId;
		bool debug;

		[JavaMethod ("<init>", "(Landroid/content/Context;)V")]
		public PaysSdkBuilder (object context)
		{
			this.context = context;
		}

		[JavaMethod ("environment", "(I)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder Environment (int environment)
		{
			this.environment = environment;
			return this;
		}

		[JavaMethod ("subscriptionKey", "(Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder SubscriptionKey (string key)
		{
			subscriptionKey = key;
			return this;
		}

		[JavaMethod ("applicationKey", "(Ljava/lang/String;Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder ApplicationKey (string keyId, string keySecret)
		{
			this.keyId = keyId;
			this.keySecret = keySecret;
			return this;
		}

		[JavaMethod ("samsungServiceId", "(Ljava/lang/String;)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder SamsungServiceId (string samsungServiceId)
		{
			this.samsungServiceId = samsungServiceId;
			return this;
		}

		[JavaMethod ("debug", "(Z)Lcom/eldevex/sdk/pays/PaysSdk$Builder;")]
		public PaysSdkBuilder Debug (bool debug)
		{
			this.debug = debug;
			return this;
		}

		[JavaMethod ("build", "()Lcom/eldevex/sdk/pays/PaysSdk;")]
		public PaysSdk Build () => new PaysSdk (this);
	}

	/// <summary>The SDK instance: a session (the authentication token) and the account calls made in it.</summary>
	[JavaClass ("com/eldevex/sdk/pays/PaysSdkImpl", "com/eldevex/sdk/pays/PaysSdk")]
	public sealed class PaysSdk
	{
		public const string NotLoggedIn = "No authentication token: call setAuthenticationToken before account calls.";

		/// <summary>The builder's settings (context, environment, keys) that this instance was built with.</summary>
		readonly PaysSdkBuilder configuration;
		string token;

		internal PaysSdk (PaysSdkBuilder configuration)
		{
			this.configuration = configuration;
		}

		[JavaMethod ("setAuthenticationToken", "(Ljava/lang/String;)Lio/reactivex/Completable;")]
		public Completable SetAuthenticationToken (string token) => Completable.FromAction (() => this.token = token);

		[JavaMethod ("logout", "()Lio/reactivex/Completable;")]
		public Completable Logout () => Completable.FromAction (() => token = null);

		[JavaMethod ("getAccountSummary", "(Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;")]
		public Single GetAccountSummary (object card) => Single.FromCallable (() => new AccountSummaryModel (Account (card)));

		/// <summary>The account of a card entity (read through its CardEntity getters), in a logged-in session.</summary>
		CardAccount Account (object card)
		{
			if (token == null)
				throw new IllegalStateException (NotLoggedIn);
			var id = Jvm.Call<string> (card, "getExternalAccountId", "()Ljava/lang/String;");
			return CardAccounts.Find (id) ?? throw new IllegalArgumentException ($"No card account '{id}'.");
		}
	}
}

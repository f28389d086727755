// Stand-in for Google TapAndPay's quick-access wallet classes (com.google.android.gms.tapandpay.quickaccesswallet), played in the JVM stand-in.
using System.Collections;
using System.Linq;
using StandIn;

namespace JavaSdks.TapAndPay
{
	[JavaClass ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder")]
	public sealed class CardIconMessageBuilder
	{
		readonly CardIconMessage message = new CardIconMessage ();

		[JavaMethod ("<init>", "()V")]
		public CardIconMessageBuilder ()
		{
		}

		[JavaMethod ("setMessage", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder;")]
		public CardIconMessageBuilder SetMessage (string text)
		{
			message.message = text;
			return this;
		}

		[JavaMethod ("setIcon", "(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder;")]
		public CardIconMessageBuilder SetIcon (int icon)
		{
			message.icon = icon;
			return this;
		}

		/// <summary>A Java int[] (the JVM stand-in hands arrays over as lists).</summary>
		[JavaMethod ("setConditions", "([I)Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Builder;")]
		public CardIconMessageBuilder SetConditions (IList conditions)
		{
			message.conditions = conditions?.Cast<object> ().Select (System.Convert.ToInt32).ToArray ();
			return this;
		}

		[JavaMethod ("build", "()Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;")]
		public CardIconMessage Build () => message.Copy ();
	}

	/// <summary>A message shown with a card's icon in the quick-access wallet, under the conditions it lists.</summary>
	[JavaClass ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage", "com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable")]
	public sealed class CardIconMessage
	{
		internal string message;
		internal int icon;
		internal int[] conditions = new int [0];

		[JavaMethod ("getMessage", "()Ljava/lang/String;")]
		public string GetMessage () => message;

		[JavaMethod ("getIcon", "()I")]
		public int GetIcon () => icon;

		[JavaMethod ("getConditions", "()[I")]
		public int[] GetConditions () => (int[]) conditions?.Clone ();

		internal CardIconMessage Copy () => (CardIconMessage) MemberwiseClone ();
	}

	[JavaClass ("com/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder")]
	public sealed class QuickAccessWalletCardBuilder
	{
		readonly QuickAccessWalletCard card = new QuickAccessWalletCard ();

		[JavaMethod ("<init>", "()V")]
		public QuickAccessWalletCardBuilder ()
		{
		}

		[JavaMethod ("setCardId", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;")]
		public QuickAccessWalletCardBuilder SetCardId (string cardId)
		{
			card.cardId = cardId;
			return this;
		}

		[JavaMethod ("setContentDescription", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;")]
		public QuickAccessWalletCardBuilder SetContentDescription (string contentDescription)
		{
			card.contentDescription = contentDescription;
			return this;
		}

		[JavaMethod ("setIconMessages", "([Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;)Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard$Builder;")]
		public QuickAccessWalletCardBuilder SetIconMessages (IList iconMessages)
		{
			card.iconMessages = iconMessages?.Cast<CardIconMessage> ().ToArray ();
			return this;
		}

		[JavaMethod ("build", "()Lcom/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard;")]
		public QuickAccessWalletCard Build () => card.Copy ();
	}

	/// <summary>A card as the quick-access wallet shows it.</summary>
	[JavaClass ("com/google/android/gms/tapandpay/quickaccesswallet/QuickAccessWalletCard", "com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable")]
	public sealed class QuickAccessWalletCard
	{
		internal string cardId;
		internal string contentDescription;
		internal CardIconMessage[] iconMessages = new CardIconMessage [0];

		[JavaMethod ("getCardId", "()Ljava/lang/String;")]
		public string GetCardId () => cardId;

		[JavaMethod ("getContentDescription", "()Ljava/lang/String;")]
		public string GetContentDescription () => contentDescription;

		[JavaMethod ("getIconMessages", "()[Lcom/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage;")]
		public CardIconMessage[] GetIconMessages () => (CardIconMessage[]) iconMessages?.Clone ();

		internal QuickAccessWalletCard Copy () => (QuickAccessWalletCard) MemberwiseClone ();
	}

	[JavaClass ("com/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest$Builder")]
	public sealed class GetQuickAccessWalletConfigRequestBuilder
	{
		readonly GetQuickAccessWalletConfigRequest request = new GetQuickAccessWalletConfigRequest ();

		[JavaMethod ("<init>", "()V")]
		public GetQuickAccessWalletConfigRequestBuilder ()
		{
		}

		[JavaMethod ("setSource", "(I)Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest$Builder;")]
		public GetQuickAccessWalletConfigRequestBuilder SetSource (int source)
		{
			request.source = source;
			return this;
		}

		[JavaMethod ("build", "()Lcom/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest;")]
		public GetQuickAccessWalletConfigRequest Build () => request.Copy ();
	}

	/// <summary>The quick-access wallet asking for its configuration, from the source it names.</summary>
	[JavaClass ("com/google/android/gms/tapandpay/quickaccesswallet/GetQuickAccessWalletConfigRequest", "com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable")]
	public sealed class GetQuickAccessWalletConfigRequest
	{
		internal int source;

		[JavaMethod ("getSource", "()I")]
		public int GetSource () => source;

		internal GetQuickAccessWalletConfigRequest Copy () => (GetQuickAccessWalletConfigRequest) MemberwiseClone ();
	}
}

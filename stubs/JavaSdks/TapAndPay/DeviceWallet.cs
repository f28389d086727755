// Stand-in for the device wallet behind Google TapAndPay: push-provisioning sessions and the tokens they add, in memory.
using System.Collections.Generic;
using System.Linq;
using StandIn;

namespace JavaSdks.TapAndPay
{
	public sealed class WalletToken
	{
		internal WalletToken (string tokenReferenceId, string sessionId, IsTokenizedRequest card)
		{
			TokenReferenceId = tokenReferenceId;
			SessionId = sessionId;
			Card = card;
		}

		public string TokenReferenceId { get; }

		/// <summary>The push-provisioning session that added the token.</summary>
		public string SessionId { get; }

		/// <summary>The card the token stands for: its issuer name, network, token service provider and identifier.</summary>
		public IsTokenizedRequest Card { get; }
	}

	/// <summary>
	/// The wallet on the device. An issuer's app opens a push-provisioning session; its back end hands the card to the
	/// wallet for that session (<see cref="ReceiveCard"/>), and completing the session adds the card's token, once per
	/// session (no token when no card came for it).
	/// </summary>
	public static class DeviceWallet
	{
		static readonly object gate = new object ();
		static readonly List<WalletToken> tokens = new List<WalletToken> ();
		static readonly Dictionary<string, IsTokenizedRequest> cards = new Dictionary<string, IsTokenizedRequest> ();
		static int lastSession;

		public static IReadOnlyList<WalletToken> Tokens {
			get { lock (gate) return tokens.ToList (); }
		}

		/// <summary>
		/// What the issuer's back end does with the session its app sent it: hands the wallet the card to tokenise in that
		/// session (the session as the app got it, its managed peer or the Java object).
		/// </summary>
		public static void ReceiveCard (object session, string issuerName, int network, int tokenServiceProvider, string identifier)
		{
			var context = (PushProvisionSessionContext) Jvm.ToJava (session);
			lock (gate)
				cards [context.SessionId] = new IsTokenizedRequest {
					IssuerName = issuerName, Network = network, TokenServiceProvider = tokenServiceProvider, Identifier = identifier,
				};
		}

		internal static PushProvisionSessionContext OpenSession (CreatePushProvisionSessionRequest request)
		{
			lock (gate)
				return new PushProvisionSessionContext ($"PPS-{++lastSession:D4}");
		}

		internal static PushProvisionResult Complete (PushProvisionSessionContext session)
		{
			lock (gate) {
				var token = tokens.FirstOrDefault (t => t.SessionId == session.SessionId);
				if (token == null && cards.TryGetValue (session.SessionId, out var card))
					tokens.Add (token = new WalletToken ($"TOK-{tokens.Count + 1:D6}", session.SessionId, card));
				return new PushProvisionResult (session.SessionId, token);
			}
		}

		/// <summary>Whether the wallet holds a token for the card the request names (all four of its fields).</summary>
		internal static bool IsTokenized (IsTokenizedRequest request)
		{
			lock (gate)
				return tokens.Any (t => t.Card.IssuerName == request.IssuerName && t.Card.Network == request.Network
					&& t.Card.TokenServiceProvider == request.TokenServiceProvider && t.Card.Identifier == request.Identifier);
		}
	}
}

// Stand-in for the device wallet behind Google TapAndPay: push-provisioning sessions and the tokens they add, in memory.
using System.Collections.Generic;
using System.Linq;

namespace JavaSdks.TapAndPay
{
	public sealed class WalletToken
	{
		internal WalletToken (string tokenReferenceId, string sessionId)
		{
			TokenReferenceId = tokenReferenceId;
			SessionId = sessionId;
		}

		public string TokenReferenceId { get; }

		/// <summary>The push-provisioning session that added the token.</summary>
		public string SessionId { get; }
	}

	/// <summary>
	/// The wallet on the device. An issuer's app opens a push-provisioning session; its back end hands the card to the
	/// wallet for that session (not played here), and completing the session adds the card's token, once per session.
	/// </summary>
	public static class DeviceWallet
	{
		static readonly object gate = new object ();
		static readonly List<WalletToken> tokens = new List<WalletToken> ();
		static int lastSession;

		public static IReadOnlyList<WalletToken> Tokens {
			get { lock (gate) return tokens.ToList (); }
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
				if (token == null)
					tokens.Add (token = new WalletToken ($"TOK-{tokens.Count + 1:D6}", session.SessionId));
				return new PushProvisionResult (session.SessionId, token);
			}
		}
	}
}

// Stand-in for the card SDK's Java error (com.eldevex.sdk.pays.exception.PrivaraPayException): the provider and the unavailability it reports.
using StandIn;

namespace JavaSdks.Pays
{
	[JavaClass ("com/eldevex/sdk/pays/exception/PrivaraPayException")]
	public sealed class PrivaraPayException : JavaRuntimeException
	{
		/// <summary>The provider of an error that concerns no wallet (1 is Google, 2 Samsung).</summary>
		public const int NoProvider = -1;

		readonly int provider;
		readonly string unavailableReason;

		[JavaMethod ("<init>", "(ILjava/lang/String;)V")]
		public PrivaraPayException (int provider, string message) : base (message)
		{
			this.provider = provider;
		}

		/// <summary>The provider's wallet is not available on this device, for the given reason.</summary>
		public PrivaraPayException (int provider, string message, string unavailableReason) : base (message)
		{
			this.provider = provider;
			this.unavailableReason = unavailableReason;
		}

		[JavaMethod ("getProvider", "()I")]
		public int GetProvider () => provider;

		/// <summary>The stand-in wallets raise no errors that the user could resolve.</summary>
		[JavaMethod ("getResolution", "()I")]
		public int GetResolution () => 0;

		[JavaMethod ("getAction", "()Ljava/lang/String;")]
		public string GetAction () => null;

		[JavaMethod ("isResolution", "()Z")]
		public bool IsResolution () => false;

		[JavaMethod ("isProviderUnavailable", "()Z")]
		public bool IsProviderUnavailable () => unavailableReason != null;

		[JavaMethod ("getUnavailableReason", "()Ljava/lang/String;")]
		public string GetUnavailableReason () => unavailableReason;
	}
}

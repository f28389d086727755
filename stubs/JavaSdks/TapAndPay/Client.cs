// Stand-in for Google TapAndPay's entry point and client (com.google.android.gms.tapandpay), played in the JVM stand-in.
using Android.Gms.Tasks;
using StandIn;

namespace JavaSdks.TapAndPay
{
	[JavaClass ("com/google/android/gms/tapandpay/TapAndPay")]
	public static class TapAndPayEntry
	{
		[JavaMethod ("getClient", "(Landroid/app/Activity;)Lcom/google/android/gms/tapandpay/TapAndPayClient;")]
		public static TapAndPayClient GetClient (object activity)
		{
			if (activity == null)
				throw new IllegalArgumentException ("TapAndPay.getClient needs an activity.");
			return new TapAndPayClient ();
		}
	}

	/// <summary>The client an issuer's app asks the device wallet through.</summary>
	[JavaClass ("com/google/android/gms/tapandpay/TapAndPayClient")]
	public sealed class TapAndPayClient
	{
		internal TapAndPayClient ()
		{
		}

		/// <summary>A Task of java.lang.Boolean: whether the device wallet holds a token for the card.</summary>
		[JavaMethod ("isTokenized", "(Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;)Lcom/google/android/gms/tasks/Task;")]
		public Task IsTokenized (IsTokenizedRequest request) =>
			TasksClass.ForResult (DeviceWallet.IsTokenized (request ?? throw new IllegalArgumentException ("isTokenized needs an IsTokenizedRequest.")));
	}
}

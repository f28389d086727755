// Example for 008 (TapAndPayBindings): an issuer app's calls into Google TapAndPay, printing what the library returns.
using System;
using System.Linq;
using Android.Gms.Tasks;
using AndroidX.Fragment.App;
using Com.Google.Android.Gms.Tapandpay;
using Com.Google.Android.Gms.Tapandpay.Issuer;
using Com.Google.Android.Gms.Tapandpay.Quickaccesswallet;

namespace TapAndPayExample
{
	/// <summary>The issuer app's activity: it hosts the push-provisioning fragment and is its callback.</summary>
	sealed class IssuerActivity : FragmentActivity, PushProvisionSessionFragment.IPushProvisionSessionCallback
	{
		public PushProvisionSessionContext Session { get; private set; }
		public PushProvisionResult Result { get; private set; }

		public void OnSessionCreated (PushProvisionSessionContext p0)
		{
			Session = p0;
			Console.WriteLine ($"  session created: {p0}");
		}

		public void OnComplete (PushProvisionResult p0)
		{
			Result = p0;
			Console.WriteLine ($"  push-provisioning result: {p0}");
		}
	}

	/// <summary>Hands a task's result to the caller's code, as an OnSuccessListener.</summary>
	sealed class SuccessListener : Java.Lang.Object, IOnSuccessListener
	{
		readonly Action<Java.Lang.Object> onSuccess;

		public SuccessListener (Action<Java.Lang.Object> onSuccess)
		{
			this.onSuccess = onSuccess;
		}

		public void OnSuccess (Java.Lang.Object result) => onSuccess (result);
	}

	static class Program
	{
		// Google's numbers for the Mastercard card network and token service provider (TapAndPay's constants are not bound).
		const int NetworkMastercard = 3;
		const int TokenProviderMastercard = 3;

		static void Main ()
		{
			var activity = new IssuerActivity ();

			Console.WriteLine ("Cardholder address (UserAddress):");
			var address = UserAddress.NewBuilder ()
				.SetName ("Jane Citizen").SetAddress1 ("1 Example Street").SetLocality ("Sydney")
				.SetAdministrativeArea ("NSW").SetPostalCode ("2000").SetCountryCode ("AU").SetPhoneNumber ("+61 400 000 000")
				.Build ();
			Console.WriteLine ($"  {address.Name}, {address.Address1}, {address.Locality} {address.AdministrativeArea} {address.PostalCode}, {address.CountryCode}, {address.PhoneNumber}");

			Console.WriteLine ("Push provisioning (PushProvisionSessionFragment):");
			var fragment = PushProvisionSessionFragment.NewInstance (new CreatePushProvisionSessionRequest.Builder ().Build ());
			fragment.Show (activity.SupportFragmentManager, "push-provisioning");
			// The app sends the session to the issuer's back end, which hands the card to the wallet for it (played by the
			// device-wallet stand-in); then the app completes the session.
			JavaSdks.TapAndPay.DeviceWallet.ReceiveCard (activity.Session, "QUALERIO", NetworkMastercard, TokenProviderMastercard, "1001");
			fragment.CompletePushProvisionSession ();

			Console.WriteLine ("Is the card tokenised (TapAndPay.GetClient, IsTokenized):");
			var client = TapAndPay.GetClient (activity);
			foreach (var identifier in new [] { "1001", "2002" }) {
				var isTokenized = new IsTokenizedRequest.Builder ()
					.SetIssuerName ("QUALERIO").SetNetwork (NetworkMastercard).SetTokenServiceProvider (TokenProviderMastercard)
					.SetIdentifier (identifier).Build ();
				client.IsTokenized (isTokenized).AddOnSuccessListener (new SuccessListener (result =>
					Console.WriteLine ($"  {isTokenized}: {((Java.Lang.Boolean) result).BooleanValue ()}")));
			}

			Console.WriteLine ("Quick-access wallet (GetQuickAccessWalletConfigRequest, QuickAccessWalletCard, CardIconMessage):");
			var config = new GetQuickAccessWalletConfigRequest.Builder ().SetSource (1).Build ();
			Console.WriteLine ($"  config request from source {config.Source}");
			var iconMessage = new CardIconMessage.Builder ()
				.SetMessage ("Turn on NFC to pay").SetIcon (1)
				.SetConditions (new [] { CardIconMessage.Condition.NfcOff })
				.Build ();
			var card = new QuickAccessWalletCard.Builder ()
				.SetCardId ("QUALERIO-1001").SetContentDescription ("QUALERIO benefits card ending 1001")
				.SetIconMessages (new [] { iconMessage })
				.Build ();
			Console.WriteLine ($"  card {card.CardId}: {card.ContentDescription}");
			foreach (var message in card.GetIconMessages ())
				Console.WriteLine ($"    icon message \"{message.Message}\" (icon {message.Icon}, conditions {string.Join (",", message.GetConditions ())})");
		}
	}
}

// Stand-in for Google TapAndPay's issuer classes (com.google.android.gms.tapandpay.issuer), played in the JVM stand-in.
using System.Collections.Generic;
using StandIn;

namespace JavaSdks.TapAndPay
{
	[JavaClass ("com/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder")]
	public sealed class IsTokenizedRequestBuilder
	{
		readonly IsTokenizedRequest request = new IsTokenizedRequest ();

		[JavaMethod ("<init>", "()V")]
		public IsTokenizedRequestBuilder ()
		{
		}

		[JavaMethod ("setIssuerName", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;")]
		public IsTokenizedRequestBuilder SetIssuerName (string issuerName)
		{
			request.IssuerName = issuerName;
			return this;
		}

		[JavaMethod ("setNetwork", "(I)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;")]
		public IsTokenizedRequestBuilder SetNetwork (int network)
		{
			request.Network = network;
			return this;
		}

		[JavaMethod ("setTokenServiceProvider", "(I)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;")]
		public IsTokenizedRequestBuilder SetTokenServiceProvider (int tokenServiceProvider)
		{
			request.TokenServiceProvider = tokenServiceProvider;
			return this;
		}

		[JavaMethod ("setIdentifier", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest$Builder;")]
		public IsTokenizedRequestBuilder SetIdentifier (string identifier)
		{
			request.Identifier = identifier;
			return this;
		}

		[JavaMethod ("build", "()Lcom/google/android/gms/tapandpay/issuer/IsTokenizedRequest;")]
		public IsTokenizedRequest Build () => request.Copy ();
	}

	/// <summary>Which card the issuer asks about: issuer name, card network, token service provider and card identifier.</summary>
	[JavaClass ("com/google/android/gms/tapandpay/issuer/IsTokenizedRequest", "com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable")]
	public sealed class IsTokenizedRequest
	{
		public string IssuerName { get; internal set; }
		public int Network { get; internal set; }
		public int TokenServiceProvider { get; internal set; }
		public string Identifier { get; internal set; }

		internal IsTokenizedRequest Copy () => (IsTokenizedRequest) MemberwiseClone ();

		public override string ToString () =>
			$"IsTokenizedRequest{{issuerName={IssuerName}, network={Network}, tokenServiceProvider={TokenServiceProvider}, identifier={Identifier}}}";
	}

	/// <summary>
	/// This stub has no setAddress2, which the real UserAddress.Builder offers.
	/// </summary>
	[JavaClass ("com/google/android/gms/tapandpay/issuer/UserAddress$Builder")]
	public sealed class UserAddressBuilder
	{
		readonly UserAddress address = new UserAddress ();

		[JavaMethod ("<init>", "()V")]
		public UserAddressBuilder ()
		{
		}

		[JavaMethod ("setName", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;")]
		public UserAddressBuilder SetName (string value) => Set (() => address.name = value);

		[JavaMethod ("setAddress1", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;")]
		public UserAddressBuilder SetAddress1 (string value) => Set (() => address.address1 = value);

		[JavaMethod ("setLocality", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;")]
		public UserAddressBuilder SetLocality (string value) => Set (() => address.locality = value);

		[JavaMethod ("setAdministrativeArea", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;")]
		public UserAddressBuilder SetAdministrativeArea (string value) => Set (() => address.administrativeArea = value);

		[JavaMethod ("setPostalCode", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;")]
		public UserAddressBuilder SetPostalCode (string value) => Set (() => address.postalCode = value);

		[JavaMethod ("setCountryCode", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;")]
		public UserAddressBuilder SetCountryCode (string value) => Set (() => address.countryCode = value);

		[JavaMethod ("setPhoneNumber", "(Ljava/lang/String;)Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;")]
		public UserAddressBuilder SetPhoneNumber (string value) => Set (() => address.phoneNumber = value);

		[JavaMethod ("build", "()Lcom/google/android/gms/tapandpay/issuer/UserAddress;")]
		public UserAddress Build () => address.Copy ();

		UserAddressBuilder Set (System.Action set)
		{
			set ();
			return this;
		}
	}

	/// <summary>A cardholder's address.</summary>
	[JavaClass ("com/google/android/gms/tapandpay/issuer/UserAddress", "com/google/android/gms/common/internal/safeparcel/AbstractSafeParcelable", "com/google/android/gms/common/internal/ReflectedParcelable")]
	public sealed class UserAddress
	{
		internal string name, address1, locality, administrativeArea, postalCode, countryCode, phoneNumber;

		[JavaMethod ("newBuilder", "()Lcom/google/android/gms/tapandpay/issuer/UserAddress$Builder;")]
		public static UserAddressBuilder NewBuilder () => new UserAddressBuilder ();

		[JavaMethod ("getName", "()Ljava/lang/String;")]
		public string GetName () => name;

		[JavaMethod ("getAddress1", "()Ljava/lang/String;")]
		public string GetAddress1 () => address1;

		[JavaMethod ("getLocality", "()Ljava/lang/String;")]
		public string GetLocality () => locality;

		[JavaMethod ("getAdministrativeArea", "()Ljava/lang/String;")]
		public string GetAdministrativeArea () => administrativeArea;

		[JavaMethod ("getPostalCode", "()Ljava/lang/String;")]
		public string GetPostalCode () => postalCode;

		[JavaMethod ("getCountryCode", "()Ljava/lang/String;")]
		public string GetCountryCode () => countryCode;

		[JavaMethod ("getPhoneNumber", "()Ljava/lang/String;")]
		public string GetPhoneNumber () => phoneNumber;

		internal UserAddress Copy () => (UserAddress) MemberwiseClone ();
	}

	[JavaClass ("com/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest$Builder")]
	public sealed class CreatePushProvisionSessionRequestBuilder
	{
		[JavaMethod ("<init>", "()V")]
		public CreatePushProvisionSessionRequestBuilder ()
		{
		}

		[JavaMethod ("build", "()Lcom/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest;")]
		public CreatePushProvisionSessionRequest Build () => new CreatePushProvisionSessionRequest ();
	}

	[JavaClass ("com/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest")]
	public sealed class CreatePushProvisionSessionRequest
	{
	}

	/// <summary>
	/// The fragment that runs a push-provisioning session: attached to its activity (which must be its callback), it
	/// opens a session in the device wallet and reports it; completing the session adds the card's token to the wallet
	/// and reports the result.
	/// </summary>
	[JavaClass ("com/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment", "androidx/fragment/app/DialogFragment", "androidx/fragment/app/Fragment")]
	public sealed class PushProvisionSessionFragment
	{
		public const string Callback = "com/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment$PushProvisionSessionCallback";

		readonly CreatePushProvisionSessionRequest request;
		object callback;
		PushProvisionSessionContext session;

		PushProvisionSessionFragment (CreatePushProvisionSessionRequest request)
		{
			this.request = request;
		}

		[JavaMethod ("newInstance", "(Lcom/google/android/gms/tapandpay/issuer/CreatePushProvisionSessionRequest;)Lcom/google/android/gms/tapandpay/issuer/PushProvisionSessionFragment;")]
		public static PushProvisionSessionFragment NewInstance (CreatePushProvisionSessionRequest request) =>
			new PushProvisionSessionFragment (request ?? throw new IllegalArgumentException ("A push-provisioning session needs a CreatePushProvisionSessionRequest."));

		[JavaMethod ("onAttach", "(Landroid/content/Context;)V")]
		public void OnAttach (object context)
		{
			if (!Jvm.IsInstanceOf (context, Jvm.Class (Callback)))
				throw new IllegalStateException ("The activity of a PushProvisionSessionFragment must implement PushProvisionSessionCallback.");
			callback = context;
			session = DeviceWallet.OpenSession (request);
			Jvm.Call (callback, "onSessionCreated", "(Lcom/google/android/gms/tapandpay/issuer/PushProvisionSessionContext;)V", session);
		}

		[JavaMethod ("completePushProvisionSession", "()V")]
		public void CompletePushProvisionSession ()
		{
			if (session == null)
				throw new IllegalStateException ("No push-provisioning session: the fragment has not been shown.");
			Jvm.Call (callback, "onComplete", "(Lcom/google/android/gms/tapandpay/issuer/PushProvisionResult;)V", DeviceWallet.Complete (session));
		}
	}

	[JavaClass ("com/google/android/gms/tapandpay/issuer/PushProvisionSessionContext")]
	public sealed class PushProvisionSessionContext
	{
		internal PushProvisionSessionContext (string sessionId)
		{
			SessionId = sessionId;
		}

		public string SessionId { get; }

		public override string ToString () => $"PushProvisionSessionContext{{sessionId={SessionId}}}";
	}

	[JavaClass ("com/google/android/gms/tapandpay/issuer/PushProvisionResult")]
	public sealed class PushProvisionResult
	{
		internal PushProvisionResult (string sessionId, WalletToken token)
		{
			SessionId = sessionId;
			Token = token;
		}

		public string SessionId { get; }

		/// <summary>The token the session added to the device wallet (null when no card came for the session).</summary>
		public WalletToken Token { get; }

		public override string ToString () =>
			$"PushProvisionResult{{sessionId={SessionId}, tokenReferenceId={Token?.TokenReferenceId}}}";
	}
}

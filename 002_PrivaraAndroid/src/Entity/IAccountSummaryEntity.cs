using System;
using Java.Lang;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AccountSummaryEntity", "", "Privara.Android.Entity.IAccountSummaryEntityInvoker")]
	public partial interface IAccountSummaryEntity : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']/method[@name='getAddressDisplayType' and count(parameter)=0]"
		int AddressDisplayType {
			// Signature "()I" returns a primitive Java int, so this value is never null; what each
			// number means is defined on the Java side.
			[global::Android.Runtime.Register ("getAddressDisplayType", "()I", "GetGetAddressDisplayTypeHandler:Privara.Android.Entity.IAccountSummaryEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']/method[@name='getBalance' and count(parameter)=0]"
		global::Privara.Android.Entity.ICurrencyEntity Balance {
			// Balance is bound to CurrencyEntity under com/eldevex/sdk/common/entity, a different
			// package from the other entities, so that path must not be changed to the pays
			// package.
			[global::Android.Runtime.Register ("getBalance", "()Lcom/eldevex/sdk/common/entity/CurrencyEntity;", "GetGetBalanceHandler:Privara.Android.Entity.IAccountSummaryEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']/method[@name='getCardNumber' and count(parameter)=0]"
		string CardNumber {
			// The card number crosses as a string, which keeps leading zeros and any masking that
			// the Java side applies.
			[global::Android.Runtime.Register ("getCardNumber", "()Ljava/lang/String;", "GetGetCardNumberHandler:Privara.Android.Entity.IAccountSummaryEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']/method[@name='getExternalAccountId' and count(parameter)=0]"
		string ExternalAccountId {
			// Like the other string getters, this can be null when the Java method returns null.
			[global::Android.Runtime.Register ("getExternalAccountId", "()Ljava/lang/String;", "GetGetExternalAccountIdHandler:Privara.Android.Entity.IAccountSummaryEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']/method[@name='isAddressRegistrationRequired' and count(parameter)=0]"
		bool IsAddressRegistrationRequired {
			// The "()Z" signature maps to a non-nullable bool.
			[global::Android.Runtime.Register ("isAddressRegistrationRequired", "()Z", "GetIsAddressRegistrationRequiredHandler:Privara.Android.Entity.IAccountSummaryEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']/method[@name='isPlasticEnabled' and count(parameter)=0]"
		bool IsPlasticEnabled {
			// This flag is kept apart from PlasticExpirationDate, which is a string value.
			[global::Android.Runtime.Register ("isPlasticEnabled", "()Z", "GetIsPlasticEnabledHandler:Privara.Android.Entity.IAccountSummaryEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']/method[@name='getPlasticExpirationDate' and count(parameter)=0]"
		string PlasticExpirationDate {
			// The plastic expiry date is bound separately from the account expiry date on
			// IAccountEntity.
			[global::Android.Runtime.Register ("getPlasticExpirationDate", "()Ljava/lang/String;", "GetGetPlasticExpirationDateHandler:Privara.Android.Entity.IAccountSummaryEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']/method[@name='getResetPinMode' and count(parameter)=0]"
		int ResetPinMode {
			// The reset mode is a primitive int code, never null, and has no C# enum behind it.
			[global::Android.Runtime.Register ("getResetPinMode", "()I", "GetGetResetPinModeHandler:Privara.Android.Entity.IAccountSummaryEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountSummaryEntity']/method[@name='getStatus' and count(parameter)=0]"
		int Status {
			// Status is a raw int code; comparisons must use the values the Java side defines.
			[global::Android.Runtime.Register ("getStatus", "()I", "GetGetStatusHandler:Privara.Android.Entity.IAccountSummaryEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

	}
}

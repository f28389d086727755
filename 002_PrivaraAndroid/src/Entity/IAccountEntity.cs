/*
 * Extends the account summary binding with naming and card details, so an IAccountEntity exposes
 * its own getters plus every summary getter. Each getter is a Register-bound call to the Java
 * object, found by method name and JNI signature. The invoker type named in each connector string
 * handles Java objects that managed code receives as this interface.
 */
namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountEntity']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AccountEntity", "", "Privara.Android.Entity.IAccountEntityInvoker")]
	public partial interface IAccountEntity : global::Privara.Android.Entity.IAccountSummaryEntity {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountEntity']/method[@name='getAccountExpirationDate' and count(parameter)=0]"
		string AccountExpirationDate {
			// The signature ()Ljava/lang/String; means no parameters and a java.lang.String
			// result, so the expiration date arrives as text that this binding does not parse.
			[global::Android.Runtime.Register ("getAccountExpirationDate", "()Ljava/lang/String;", "GetGetAccountExpirationDateHandler:Privara.Android.Entity.IAccountEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountEntity']/method[@name='getDisplayName' and count(parameter)=0]"
		string DisplayName {
			[global::Android.Runtime.Register ("getDisplayName", "()Ljava/lang/String;", "GetGetDisplayNameHandler:Privara.Android.Entity.IAccountEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountEntity']/method[@name='getFreeText' and count(parameter)=0]"
		global::Privara.Android.Entity.IFreeTextEntity FreeText {
			// Returns another bound interface rather than a string. Changing the Java type in this
			// signature makes the JNI method lookup fail.
			[global::Android.Runtime.Register ("getFreeText", "()Lcom/eldevex/sdk/pays/entity/FreeTextEntity;", "GetGetFreeTextHandler:Privara.Android.Entity.IAccountEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountEntity']/method[@name='isCompliant' and count(parameter)=0]"
		bool IsCompliant {
			// ()Z maps a Java boolean to a C# bool. The Java getter keeps its is prefix while the
			// property is named IsCompliant.
			[global::Android.Runtime.Register ("isCompliant", "()Z", "GetIsCompliantHandler:Privara.Android.Entity.IAccountEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountEntity']/method[@name='getNameOnCard' and count(parameter)=0]"
		string NameOnCard {
			// Like DisplayName, this is a plain string getter, and the two are told apart only by
			// their Java method names.
			[global::Android.Runtime.Register ("getNameOnCard", "()Ljava/lang/String;", "GetGetNameOnCardHandler:Privara.Android.Entity.IAccountEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

	}
}

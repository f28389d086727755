/*
 * Binds a Java interface that pairs an account with its client, so managed code can read both
 * through Java-backed getters. Each getter's Register attribute names the Java method and the JNI
 * signature that the runtime calls.
 */
namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountDetailsEntity']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AccountDetailsEntity", "", "Privara.Android.Entity.IAccountDetailsEntityInvoker")]
	public partial interface IAccountDetailsEntity : global::Android.Runtime.IJavaObject {

		/// <summary>
		/// Returns the account as an IAccountEntity, which also carries every member it inherits
		/// from IAccountSummaryEntity.
		/// </summary>
		global::Privara.Android.Entity.IAccountEntity Account {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountDetailsEntity']/method[@name='getAccount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAccount", "()Lcom/eldevex/sdk/pays/entity/AccountEntity;", "GetGetAccountHandler:Privara.Android.Entity.IAccountDetailsEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		/// <summary>
		/// Returns the client as an IClientEntity, through which the caller reaches the addresses
		/// and the passport.
		/// </summary>
		global::Privara.Android.Entity.IClientEntity Client {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AccountDetailsEntity']/method[@name='getClient' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getClient", "()Lcom/eldevex/sdk/pays/entity/ClientEntity;", "GetGetClientHandler:Privara.Android.Entity.IAccountDetailsEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

	}
}

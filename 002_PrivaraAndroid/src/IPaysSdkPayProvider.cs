namespace Privara.Android {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk.PayProvider']"
	/// <summary>
	/// The Java annotation on the int provider arguments of PaysSdk (1 Google, 2 Samsung); Java objects of it are
	/// wrapped by IPaysSdkPayProviderInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/PaysSdk$PayProvider", "", "Privara.Android.IPaysSdkPayProviderInvoker")]
	public partial interface IPaysSdkPayProvider : global::Java.Lang.Annotation.IAnnotation {
	}
}

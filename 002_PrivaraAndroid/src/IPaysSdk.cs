using Android;

namespace Privara.Android
{
	/// <summary>
	/// Binds this interface to the Java type com/eldevex/sdk/pays/PaysSdk. The third string
	/// names the managed invoker that wraps a Java object implementing that type when it crosses
	/// into C#, so renaming or moving IPaysSdkInvoker without changing this string breaks that
	/// lookup at runtime.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/eldevex/sdk/pays/PaysSdk", "", "Privara.Android.IPaysSdkInvoker")]
	public interface IPaysSdk : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// A no-argument Java getter is bound as a read-only property, and the "get" prefix is
		/// dropped from the name. "()I" is the JNI signature of a method that takes nothing and
		/// returns a Java int, which maps to a C# int.
		/// </summary>
		int ApiVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='getApiVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getApiVersion", "()I", "GetGetApiVersionHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		/// <summary>
		/// "()Ljava/lang/String;" returns a Java String that is marshalled to a C# string, so a
		/// null from Java arrives here as null.
		/// </summary>
		string Identifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='getIdentifier' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getIdentifier", "()Ljava/lang/String;", "GetGetIdentifierHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		/// <summary>
		/// A Java method named isLoggedIn with no parameters and a boolean result ("()Z") is bound
		/// as a bool property without an "Is" or "Get" prefix being added.
		/// </summary>
		bool IsLoggedIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='isLoggedIn' and count(parameter)=0]"
			[global::Android.Runtime.Register ("isLoggedIn", "()Z", "GetIsLoggedInHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		/// <summary>
		/// Version is the toolkit's string version, while ApiVersion is a separate int, so the two
		/// are read through different Java getters and should not be compared to each other.
		/// </summary>
		string Version {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='getVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getVersion", "()Ljava/lang/String;", "GetGetVersionHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='activate' and count(parameter)=2 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("activate", "(Lcom/eldevex/sdk/common/entity/CardEntity;Ljava/lang/String;)Lio/reactivex/Completable;", "GetActivate_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable Activate (Privara.Android.Entity.ICardEntity p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='activatePlastic' and count(parameter)=2 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("activatePlastic", "(Lcom/eldevex/sdk/common/entity/CardEntity;Ljava/lang/String;)Lio/reactivex/Completable;", "GetActivatePlastic_Lcom_eldevex_sdk_common_entity_CardEntity_Ljava_lang_String_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable ActivatePlastic (Privara.Android.Entity.ICardEntity p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='addCardToWallet' and count(parameter)=3 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("addCardToWallet", "(Lcom/eldevex/sdk/common/entity/CardEntity;ILjava/lang/String;)Lio/reactivex/Completable;", "GetAddCardToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable AddCardToWallet (Privara.Android.Entity.ICardEntity p0, int p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='deactivate' and count(parameter)=2 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("deactivate", "(Lcom/eldevex/sdk/common/entity/CardEntity;I)Lio/reactivex/Completable;", "GetDeactivate_Lcom_eldevex_sdk_common_entity_CardEntity_IHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable Deactivate (Privara.Android.Entity.ICardEntity p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='getAccountDetails' and count(parameter)=3 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("getAccountDetails", "(Lcom/eldevex/sdk/common/entity/CardEntity;ZZ)Lio/reactivex/Single;", "GetGetAccountDetails_Lcom_eldevex_sdk_common_entity_CardEntity_ZZHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Single GetAccountDetails (Privara.Android.Entity.ICardEntity p0, bool p1, bool p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='getAccountSummary' and count(parameter)=1 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity']]"
		[global::Android.Runtime.Register ("getAccountSummary", "(Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;", "GetGetAccountSummary_Lcom_eldevex_sdk_common_entity_CardEntity_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Single GetAccountSummary (Privara.Android.Entity.ICardEntity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='getCardNotPresentDetails' and count(parameter)=1 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity']]"
		[global::Android.Runtime.Register ("getCardNotPresentDetails", "(Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;", "GetGetCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Single GetCardNotPresentDetails (Privara.Android.Entity.ICardEntity p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='getSimplifiedTransactionHistory' and count(parameter)=6 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.util.Date'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("getSimplifiedTransactionHistory", "(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single;", "GetGetSimplifiedTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_ZHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Single GetSimplifiedTransactionHistory (Privara.Android.Entity.ICardEntity p0, int p1, int p2, global::Java.Util.Date p3, global::Java.Util.Date p4, bool p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='getTransactionHistory' and count(parameter)=6 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.util.Date'] and parameter[5][@type='java.util.Date'] and parameter[6][@type='boolean']]"
		[global::Android.Runtime.Register ("getTransactionHistory", "(Lcom/eldevex/sdk/common/entity/CardEntity;IILjava/util/Date;Ljava/util/Date;Z)Lio/reactivex/Single;", "GetGetTransactionHistory_Lcom_eldevex_sdk_common_entity_CardEntity_IILjava_util_Date_Ljava_util_Date_ZHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Single GetTransactionHistory (Privara.Android.Entity.ICardEntity p0, int p1, int p2, global::Java.Util.Date p3, global::Java.Util.Date p4, bool p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='logout' and count(parameter)=0]"
		[global::Android.Runtime.Register ("logout", "()Lio/reactivex/Completable;", "GetLogoutHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable Logout ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='observeWalletStatus' and count(parameter)=2 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("observeWalletStatus", "(Lcom/eldevex/sdk/common/entity/CardEntity;I)Lio/reactivex/Observable;", "GetObserveWalletStatus_Lcom_eldevex_sdk_common_entity_CardEntity_IHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Observable ObserveWalletStatus (Privara.Android.Entity.ICardEntity p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='presentCardForPayment' and count(parameter)=2 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("presentCardForPayment", "(Lcom/eldevex/sdk/common/entity/CardEntity;I)Lio/reactivex/Completable;", "GetPresentCardForPayment_Lcom_eldevex_sdk_common_entity_CardEntity_IHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable PresentCardForPayment (Privara.Android.Entity.ICardEntity p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='resolveWalletError' and count(parameter)=3 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("resolveWalletError", "(Lcom/eldevex/sdk/common/entity/CardEntity;II)Lio/reactivex/Observable;", "GetResolveWalletError_Lcom_eldevex_sdk_common_entity_CardEntity_IIHandler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Observable ResolveWalletError (Privara.Android.Entity.ICardEntity p0, int p1, int p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='resumeAddToWallet' and count(parameter)=3 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("resumeAddToWallet", "(Lcom/eldevex/sdk/common/entity/CardEntity;ILjava/lang/String;)Lio/reactivex/Completable;", "GetResumeAddToWallet_Lcom_eldevex_sdk_common_entity_CardEntity_ILjava_lang_String_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable ResumeAddToWallet (Privara.Android.Entity.ICardEntity p0, int p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='setAuthenticationToken' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setAuthenticationToken", "(Ljava/lang/String;)Lio/reactivex/Completable;", "GetSetAuthenticationToken_Ljava_lang_String_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable SetAuthenticationToken (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='showCardNotPresentDetails' and count(parameter)=4 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.eldevex.sdk.pays.entity.CardDisplayEntity'] and parameter[4][@type='android.view.View']]"
		[global::Android.Runtime.Register ("showCardNotPresentDetails", "(Lcom/eldevex/sdk/common/entity/CardEntity;Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/CardDisplayEntity;Landroid/view/View;)V", "GetShowCardNotPresentDetails_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_CardDisplayEntity_Landroid_view_View_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		void ShowCardNotPresentDetails (Privara.Android.Entity.ICardEntity p0, global::Android.App.Activity p1, Privara.Android.Entity.ICardDisplayEntity p2, global::Android.Views.View p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='showPin' and count(parameter)=3 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.eldevex.sdk.pays.entity.DisplayEntity']]"
		[global::Android.Runtime.Register ("showPin", "(Lcom/eldevex/sdk/common/entity/CardEntity;Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/DisplayEntity;)Lio/reactivex/Completable;", "GetShowPin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable ShowPin (Privara.Android.Entity.ICardEntity p0, global::Android.App.Activity p1, Privara.Android.Entity.IDisplayEntity p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='showUpdatePin' and count(parameter)=3 and parameter[1][@type='com.eldevex.sdk.common.entity.CardEntity'] and parameter[2][@type='android.app.Activity'] and parameter[3][@type='com.eldevex.sdk.pays.entity.DisplayEntity']]"
		[global::Android.Runtime.Register ("showUpdatePin", "(Lcom/eldevex/sdk/common/entity/CardEntity;Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/DisplayEntity;)Lio/reactivex/Completable;", "GetShowUpdatePin_Lcom_eldevex_sdk_common_entity_CardEntity_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Completable ShowUpdatePin (Privara.Android.Entity.ICardEntity p0, global::Android.App.Activity p1, Privara.Android.Entity.IDisplayEntity p2);


		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PaysSdk']/method[@name='updateAccountDetails' and count(parameter)=2 and parameter[1][@type='com.eldevex.sdk.pays.entity.PrivaraAccountUpdateEntity'] and parameter[2][@type='com.eldevex.sdk.common.entity.CardEntity']]"
		[global::Android.Runtime.Register ("updateAccountDetails", "(Lcom/eldevex/sdk/pays/entity/PrivaraAccountUpdateEntity;Lcom/eldevex/sdk/common/entity/CardEntity;)Lio/reactivex/Single;", "GetUpdateAccountDetails_Lcom_eldevex_sdk_pays_entity_PrivaraAccountUpdateEntity_Lcom_eldevex_sdk_common_entity_CardEntity_Handler:Privara.Android.IPaysSdkInvoker, PRIVARA.Xamarin.AndroidBinding")]
		global::ReactiveX.Single UpdateAccountDetails (Entity.IPrivaraAccountUpdateEntity p0, Privara.Android.Entity.ICardEntity p1);

	}

}

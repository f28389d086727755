using Android.App;
using System;
using Privara.Android.Entity;
using Java.Lang;
using ReactiveX;

namespace Privara.Android {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/PinHelper", "", "Privara.Android.IPinHelperInvoker")]
	public partial interface IPinHelper : global::Android.Runtime.IJavaObject {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']/method[@name='a' and count(parameter)=0]"
        [global::Android.Runtime.Register ("a", "()Z", "GetAHandler:Privara.Android.IPinHelperInvoker, PRIVARA.Xamarin.AndroidBinding")]
		bool A ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']/method[@name='a' and count(parameter)=6 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.eldevex.sdk.pays.entity.DisplayEntity'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register ("a", "(Landroid/app/Activity;Lcom/eldevex/sdk/pays/entity/DisplayEntity;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/Integer;)Lio/reactivex/Completable;", "GetA_Landroid_app_Activity_Lcom_eldevex_sdk_pays_entity_DisplayEntity_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Integer_Handler:Privara.Android.IPinHelperInvoker, PRIVARA.Xamarin.AndroidBinding")]
		ReactiveX.Completable A (global::Android.App.Activity p0, global::Privara.Android.Entity.IDisplayEntity p1, string p2, string p3, string p4, global::Java.Lang.Integer p5);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']/method[@name='a' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", "GetA_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Privara.Android.IPinHelperInvoker, PRIVARA.Xamarin.AndroidBinding")]
		ReactiveX.Single A (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']/method[@name='a' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("a", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", "GetA_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Privara.Android.IPinHelperInvoker, PRIVARA.Xamarin.AndroidBinding")]
		ReactiveX.Single A (string p0, string p1, string p2, string p3, string p4);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']/method[@name='b' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("b", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", "GetB_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Privara.Android.IPinHelperInvoker, PRIVARA.Xamarin.AndroidBinding")]
		ReactiveX.Single B (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']/method[@name='b' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("b", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", "GetB_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Privara.Android.IPinHelperInvoker, PRIVARA.Xamarin.AndroidBinding")]
		ReactiveX.Single B (string p0, string p1, string p2, string p3);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']/method[@name='c' and count(parameter)=0]"
		[global::Android.Runtime.Register ("c", "()V", "GetCHandler:Privara.Android.IPinHelperInvoker, PRIVARA.Xamarin.AndroidBinding")]
		void C ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']/method[@name='c' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("c", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/reactivex/Single;", "GetC_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Privara.Android.IPinHelperInvoker, PRIVARA.Xamarin.AndroidBinding")]
		ReactiveX.Single C (string p0, string p1, string p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays']/interface[@name='PinHelper']/method[@name='d' and count(parameter)=0]"
		[global::Android.Runtime.Register ("d", "()V", "GetDHandler:Privara.Android.IPinHelperInvoker, PRIVARA.Xamarin.AndroidBinding")]
		void D ();


	}
}

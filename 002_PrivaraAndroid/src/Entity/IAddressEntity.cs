/*
 * Binds a Java address interface of nine read-only string fields: building, three lines, suburb,
 * city, state, post code and country. Managed code only reads these values, through an invoker
 * that calls the Java getters by name and JNI signature. IClientEntity hands out this type for
 * both its main and its alternate address.
 */
using System;
using Java.Lang;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/AddressEntity", "", "Privara.Android.Entity.IAddressEntityInvoker")]
	public partial interface IAddressEntity : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']/method[@name='getBuilding' and count(parameter)=0]"
		string Building {
			// Every getter here shares the signature ()Ljava/lang/String;. The Java method name is
			// therefore the only thing that tells them apart, and it must match the Java interface
			// exactly.
			[global::Android.Runtime.Register ("getBuilding", "()Ljava/lang/String;", "GetGetBuildingHandler:Privara.Android.Entity.IAddressEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']/method[@name='getCity' and count(parameter)=0]"
		string City {
			// The connector string after the signature names GetGetCityHandler on
			// IAddressEntityInvoker in the binding assembly. The runtime looks up that handler to
			// route Java calls to a managed implementation.
			[global::Android.Runtime.Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler:Privara.Android.Entity.IAddressEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']/method[@name='getCountry' and count(parameter)=0]"
		string Country {
			// Country is a plain string, and nothing on the managed side enforces a code or format
			// for it.
			[global::Android.Runtime.Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler:Privara.Android.Entity.IAddressEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']/method[@name='getLine1' and count(parameter)=0]"
		string Line1 {
			// Line1, Line2 and Line3 map one-to-one to getLine1, getLine2 and getLine3. Each one
			// is a separate Java call.
			[global::Android.Runtime.Register ("getLine1", "()Ljava/lang/String;", "GetGetLine1Handler:Privara.Android.Entity.IAddressEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']/method[@name='getLine2' and count(parameter)=0]"
		string Line2 {
			[global::Android.Runtime.Register ("getLine2", "()Ljava/lang/String;", "GetGetLine2Handler:Privara.Android.Entity.IAddressEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']/method[@name='getLine3' and count(parameter)=0]"
		string Line3 {
			// Line3 shares the string signature of Line1 and Line2. A caller that joins the lines
			// reads each getter on its own.
			[global::Android.Runtime.Register ("getLine3", "()Ljava/lang/String;", "GetGetLine3Handler:Privara.Android.Entity.IAddressEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']/method[@name='getPostCode' and count(parameter)=0]"
		string PostCode {
			// Because the type is a string, a post code that contains letters or leading zeros
			// stays exactly as Java supplied it.
			[global::Android.Runtime.Register ("getPostCode", "()Ljava/lang/String;", "GetGetPostCodeHandler:Privara.Android.Entity.IAddressEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']/method[@name='getState' and count(parameter)=0]"
		string State {
			// State only forwards to getState and keeps no managed state of its own.
			[global::Android.Runtime.Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler:Privara.Android.Entity.IAddressEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='AddressEntity']/method[@name='getSuburb' and count(parameter)=0]"
		string Suburb {
			// Adding a field after Suburb means adding a Java method with a matching Register
			// name, a JNI signature and an invoker handler.
			[global::Android.Runtime.Register ("getSuburb", "()Ljava/lang/String;", "GetGetSuburbHandler:Privara.Android.Entity.IAddressEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

	}
}

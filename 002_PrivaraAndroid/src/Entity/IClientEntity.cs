/*
 * Binds a Java interface for a client's personal record: names, title, sex, date of birth, contact
 * numbers, email, licence number, two addresses and a passport. Most getters return strings.
 * Address and AlternateAddress return IAddressEntity and Passport returns IPassportEntity, so
 * callers walk from IAccountDetailsEntity.Client into these nested bound objects. Every read is a
 * Java call made through IClientEntityInvoker by method name and JNI signature.
 */
using System;
using Java.Lang;
using Android.Graphics;
using Android.Graphics.Drawables;

namespace Privara.Android.Entity {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']"
	[global::Android.Runtime.Register ("com/eldevex/sdk/pays/entity/ClientEntity", "", "Privara.Android.Entity.IClientEntityInvoker")]
	public partial interface IClientEntity : global::Android.Runtime.IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getAddress' and count(parameter)=0]"
		global::Privara.Android.Entity.IAddressEntity Address {
			// Address and AlternateAddress share one return type and signature and differ only in
			// the Java method name, getAddress versus getAlternateAddress.
			[global::Android.Runtime.Register ("getAddress", "()Lcom/eldevex/sdk/pays/entity/AddressEntity;", "GetGetAddressHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getAlternateAddress' and count(parameter)=0]"
		global::Privara.Android.Entity.IAddressEntity AlternateAddress {
			// Nothing in this binding ties AlternateAddress to Address, and each one is read on
			// its own.
			[global::Android.Runtime.Register ("getAlternateAddress", "()Lcom/eldevex/sdk/pays/entity/AddressEntity;", "GetGetAlternateAddressHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getDateOfBirth' and count(parameter)=0]"
		string DateOfBirth {
			// DateOfBirth comes back as a Java String, so any date parsing or formatting happens
			// in the caller, not in this binding.
			[global::Android.Runtime.Register ("getDateOfBirth", "()Ljava/lang/String;", "GetGetDateOfBirthHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getDriversLicenceNumber' and count(parameter)=0]"
		string DriversLicenceNumber {
			// The property keeps the spelling Licence used by getDriversLicenceNumber. Changing
			// the Java name in the Register attribute breaks the method lookup.
			[global::Android.Runtime.Register ("getDriversLicenceNumber", "()Ljava/lang/String;", "GetGetDriversLicenceNumberHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getEmailAddress' and count(parameter)=0]"
		string EmailAddress {
			// EmailAddress is passed through as text with no format check in this interface.
			[global::Android.Runtime.Register ("getEmailAddress", "()Ljava/lang/String;", "GetGetEmailAddressHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getFirstName' and count(parameter)=0]"
		string FirstName {
			// FirstName, MiddleName and LastName are three separate getters, and each is a
			// separate call across JNI.
			[global::Android.Runtime.Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getLastName' and count(parameter)=0]"
		string LastName {
			[global::Android.Runtime.Register ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getMiddleName' and count(parameter)=0]"
		string MiddleName {
			// MiddleName uses the same ()Ljava/lang/String; signature as the other name getters.
			[global::Android.Runtime.Register ("getMiddleName", "()Ljava/lang/String;", "GetGetMiddleNameHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getMobileNumber' and count(parameter)=0]"
		string MobileNumber {
			// MobileNumber and PhoneNumber are distinct Java getters, getMobileNumber and
			// getPhoneNumber, and both return strings.
			[global::Android.Runtime.Register ("getMobileNumber", "()Ljava/lang/String;", "GetGetMobileNumberHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getPassport' and count(parameter)=0]"
		global::Privara.Android.Entity.IPassportEntity Passport {
			// Passport is the only getter here that returns IPassportEntity. Its connector names
			// GetGetPassportHandler on IClientEntityInvoker.
			[global::Android.Runtime.Register ("getPassport", "()Lcom/eldevex/sdk/pays/entity/PassportEntity;", "GetGetPassportHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getPhoneNumber' and count(parameter)=0]"
		string PhoneNumber {
			[global::Android.Runtime.Register ("getPhoneNumber", "()Ljava/lang/String;", "GetGetPhoneNumberHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getSex' and count(parameter)=0]"
		string Sex {
			// Sex comes back as a Java String rather than an int code, so callers compare text
			// values.
			[global::Android.Runtime.Register ("getSex", "()Ljava/lang/String;", "GetGetSexHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='ClientEntity']/method[@name='getTitle' and count(parameter)=0]"
		string Title {
			// Title ends the getter list. Each new getter needs a matching Register name, a JNI
			// signature and a handler in the connector string.
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Privara.Android.Entity.IClientEntityInvoker, PRIVARA.Xamarin.AndroidBinding")] get;
		}

	}
}

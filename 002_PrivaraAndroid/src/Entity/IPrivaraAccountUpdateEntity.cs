using System;
using Android.Runtime;

namespace Privara.Android.Entity
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']"
    [Register ("com/eldevex/sdk/pays/entity/PrivaraAccountUpdateEntity", "", "Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker")]
    public interface IPrivaraAccountUpdateEntity : IJavaObject
    {

        /// <summary>
        /// Read-only binding of PrivaraAccountUpdateEntity; every getter returns a
        /// java.lang.String marshalled to a managed string, so any field may be null when the
        /// native side leaves it unset.
        /// </summary>
        string Address1 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getAddress1' and count(parameter)=0]"
            [Register ("getAddress1", "()Ljava/lang/String;", "GetGetAddress1Handler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// Address2 is a separate getter and is not merged into Address1; combine them yourself if
        /// a single line is needed.
        /// </summary>
        string Address2 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getAddress2' and count(parameter)=0]"
            [Register ("getAddress2", "()Ljava/lang/String;", "GetGetAddress2Handler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string City {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getCity' and count(parameter)=0]"
            [Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// Country is a free-form string at this layer; no code or format is enforced by the
        /// binding.
        /// </summary>
        string Country {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getCountry' and count(parameter)=0]"
            [Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// Dob comes back as a string, not a date type like PassportEntity.Expiry; the format is
        /// whatever the native SDK produces, so parse defensively.
        /// </summary>
        string Dob {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getDob' and count(parameter)=0]"
            [Register ("getDob", "()Ljava/lang/String;", "GetGetDobHandler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// Email and Mobile are plain strings with no validation in the binding; check them before
        /// use.
        /// </summary>
        string Email {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getEmail' and count(parameter)=0]"
            [Register ("getEmail", "()Ljava/lang/String;", "GetGetEmailHandler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string FirstName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getFirstName' and count(parameter)=0]"
            [Register ("getFirstName", "()Ljava/lang/String;", "GetGetFirstNameHandler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string LastName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getLastName' and count(parameter)=0]"
            [Register ("getLastName", "()Ljava/lang/String;", "GetGetLastNameHandler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string Mobile {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getMobile' and count(parameter)=0]"
            [Register ("getMobile", "()Ljava/lang/String;", "GetGetMobileHandler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// PostCode is a string, so leading zeros and letters are preserved; do not convert it to a
        /// number.
        /// </summary>
        string PostCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getPostCode' and count(parameter)=0]"
            [Register ("getPostCode", "()Ljava/lang/String;", "GetGetPostCodeHandler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// State is a string and may be null or empty where the address has no region.
        /// </summary>
        string State {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PrivaraAccountUpdateEntity']/method[@name='getState' and count(parameter)=0]"
            [Register ("getState", "()Ljava/lang/String;", "GetGetStateHandler:Privara.Android.Entity.IPrivaraAccountUpdateEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }
    }
}

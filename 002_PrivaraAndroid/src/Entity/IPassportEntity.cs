/*
 * Binds a Java interface to C# with three read-only properties, an expiry date, an issuing country
 * and a number, each mapped to its Java getter by a Register entry.
 */
using System;
using Android.Runtime;

namespace Privara.Android.Entity
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PassportEntity']"
    [Register ("com/eldevex/sdk/pays/entity/PassportEntity", "", "Privara.Android.Entity.IPassportEntityInvoker")]
    public interface IPassportEntity : IJavaObject
    {

        /// <summary>
        /// Expiry comes back as a java.util.Date reference rather than a .NET DateTime, so it may
        /// be null. The value is an instant in milliseconds with no time zone, and converting it to
        /// a calendar date is left to the caller.
        /// </summary>
        Java.Util.Date Expiry {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PassportEntity']/method[@name='getExpiry' and count(parameter)=0]"
            [Register ("getExpiry", "()Ljava/util/Date;", "GetGetExpiryHandler:Privara.Android.Entity.IPassportEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string IssuingCountry {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PassportEntity']/method[@name='getIssuingCountry' and count(parameter)=0]"
            [Register ("getIssuingCountry", "()Ljava/lang/String;", "GetGetIssuingCountryHandler:Privara.Android.Entity.IPassportEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string Number {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='PassportEntity']/method[@name='getNumber' and count(parameter)=0]"
            [Register ("getNumber", "()Ljava/lang/String;", "GetGetNumberHandler:Privara.Android.Entity.IPassportEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }
    }
}

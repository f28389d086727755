/*
 * Exposes a Java interface to C# as a set of read-only, card-related string properties. Managed
 * code can then read a Java object that implements the interface. The interface-level Register
 * attribute ties the C# type to the JNI type name. It also names the invoker class that wraps a
 * Java instance when no managed implementation exists. Each getter has its own Register entry
 * giving the Java getter name and JNI signature, so every property read becomes a call to that
 * Java method.
 */
using System;
using Android.Runtime;

namespace Privara.Android.Entity
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DipEntity']"
    [Register ("com/eldevex/sdk/pays/entity/DipEntity", "", "Privara.Android.Entity.IDipEntityInvoker")]
    public interface IDipEntity : IJavaObject
    {

        /// <summary>
        /// The signature ()Ljava/lang/String; marks a Java getter that takes no arguments and
        /// returns java.lang.String, so the managed value is null whenever the Java side returns
        /// null. The third Register argument names the connector method on the invoker type in the
        /// binding assembly; that connector is used when Java calls into a managed implementation.
        /// </summary>
        string CardBackText {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DipEntity']/method[@name='getCardBackText' and count(parameter)=0]"
            [Register ("getCardBackText", "()Ljava/lang/String;", "GetGetCardBackTextHandler:Privara.Android.Entity.IDipEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string CardNumber {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DipEntity']/method[@name='getCardNumber' and count(parameter)=0]"
            [Register ("getCardNumber", "()Ljava/lang/String;", "GetGetCardNumberHandler:Privara.Android.Entity.IDipEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// ExpiryDate, ExpiryMonth and ExpiryYear are three separate Java getters, and nothing in
        /// this interface keeps them consistent with one another. Callers should check that the
        /// combined date and the split parts agree rather than assume it.
        /// </summary>
        string ExpiryDate {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DipEntity']/method[@name='getExpiryDate' and count(parameter)=0]"
            [Register ("getExpiryDate", "()Ljava/lang/String;", "GetGetExpiryDateHandler:Privara.Android.Entity.IDipEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string ExpiryMonth {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DipEntity']/method[@name='getExpiryMonth' and count(parameter)=0]"
            [Register ("getExpiryMonth", "()Ljava/lang/String;", "GetGetExpiryMonthHandler:Privara.Android.Entity.IDipEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string ExpiryYear {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DipEntity']/method[@name='getExpiryYear' and count(parameter)=0]"
            [Register ("getExpiryYear", "()Ljava/lang/String;", "GetGetExpiryYearHandler:Privara.Android.Entity.IDipEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string SecurityCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DipEntity']/method[@name='getSecurityCode' and count(parameter)=0]"
            [Register ("getSecurityCode", "()Ljava/lang/String;", "GetGetSecurityCodeHandler:Privara.Android.Entity.IDipEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// TermsUrl and WebUrl come back as plain strings, not Uri objects, so any parsing or
        /// validation is left to the caller.
        /// </summary>
        string TermsUrl {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DipEntity']/method[@name='getTermsUrl' and count(parameter)=0]"
            [Register ("getTermsUrl", "()Ljava/lang/String;", "GetGetTermsUrlHandler:Privara.Android.Entity.IDipEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string WebUrl {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DipEntity']/method[@name='getWebUrl' and count(parameter)=0]"
            [Register ("getWebUrl", "()Ljava/lang/String;", "GetGetWebUrlHandler:Privara.Android.Entity.IDipEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }
    }
}

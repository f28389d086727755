/*
 * Binds a Java interface of generic free-form fields to C# as read-only properties: two doubles,
 * two ints and eight strings. Each property's Register attribute names the Java getter, its JNI
 * signature and the invoker connector, so every read is a call through JNI to the underlying Java
 * object. The invoker type named on the interface wraps Java instances returned from Java code so
 * they can be used through this interface.
 */
using System;
using Android.Runtime;

namespace Privara.Android.Entity
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']"
    [Register ("com/eldevex/sdk/pays/entity/FreeTextEntity", "", "Privara.Android.Entity.IFreeTextEntityInvoker")]
    public interface IFreeTextEntity : IJavaObject
    {

        /// <summary>
        /// The signature ()D marks a primitive Java double, so Dec1 and Dec2 can never be null on
        /// the managed side. An unset value arrives as whatever number the Java implementation
        /// returns, and this interface cannot tell it apart from a real one.
        /// </summary>
        double Dec1 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getDec1' and count(parameter)=0]"
            [Register ("getDec1", "()D", "GetGetDec1Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        double Dec2 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getDec2' and count(parameter)=0]"
            [Register ("getDec2", "()D", "GetGetDec2Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        int Int1 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getInt1' and count(parameter)=0]"
            [Register ("getInt1", "()I", "GetGetInt1Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        int Int2 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getInt2' and count(parameter)=0]"
            [Register ("getInt2", "()I", "GetGetInt2Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// Text1 to Text8 all use the signature ()Ljava/lang/String;, so unlike the numeric fields
        /// above, each can come back null when the Java getter returns null.
        /// </summary>
        string Text1 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getText1' and count(parameter)=0]"
            [Register ("getText1", "()Ljava/lang/String;", "GetGetText1Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string Text2 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getText2' and count(parameter)=0]"
            [Register ("getText2", "()Ljava/lang/String;", "GetGetText2Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        /// <summary>
        /// The Java method is found through the first Register argument, not through the C#
        /// property name. A property can therefore be renamed in C# while the getText3 name and the
        /// connector string stay unchanged.
        /// </summary>
        string Text3 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getText3' and count(parameter)=0]"
            [Register ("getText3", "()Ljava/lang/String;", "GetGetText3Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string Text4 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getText4' and count(parameter)=0]"
            [Register ("getText4", "()Ljava/lang/String;", "GetGetText4Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string Text5 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getText5' and count(parameter)=0]"
            [Register ("getText5", "()Ljava/lang/String;", "GetGetText5Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string Text6 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getText6' and count(parameter)=0]"
            [Register ("getText6", "()Ljava/lang/String;", "GetGetText6Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string Text7 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getText7' and count(parameter)=0]"
            [Register ("getText7", "()Ljava/lang/String;", "GetGetText7Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        string Text8 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='FreeTextEntity']/method[@name='getText8' and count(parameter)=0]"
            [Register ("getText8", "()Ljava/lang/String;", "GetGetText8Handler:Privara.Android.Entity.IFreeTextEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }
    }
}

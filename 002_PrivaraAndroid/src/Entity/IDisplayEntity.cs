/*
 * Binds a Java interface that supplies two optional colour-related values to C# through read-only
 * properties, each mapped to its Java getter by a Register entry.
 */
using Android.Runtime;

namespace Privara.Android.Entity
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DisplayEntity']"
    [Register ("com/eldevex/sdk/pays/entity/DisplayEntity", "", "Privara.Android.Entity.IDisplayEntityInvoker")]
    public interface IDisplayEntity : IJavaObject
    {

        /// <summary>
        /// Both getters return the boxed java.lang.Integer, as the signature ()Ljava/lang/Integer;
        /// shows, not a primitive int. Either value may therefore be null and must be checked
        /// before unboxing it with IntValue().
        /// </summary>
        Java.Lang.Integer AccentColor {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DisplayEntity']/method[@name='getAccentColor' and count(parameter)=0]"
            [Register ("getAccentColor", "()Ljava/lang/Integer;", "GetGetAccentColorHandler:Privara.Android.Entity.IDisplayEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }

        Java.Lang.Integer AccentColorRes {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk.pays.entity']/interface[@name='DisplayEntity']/method[@name='getAccentColorRes' and count(parameter)=0]"
            [Register ("getAccentColorRes", "()Ljava/lang/Integer;", "GetGetAccentColorResHandler:Privara.Android.Entity.IDisplayEntityInvoker, PRIVARA.Xamarin.AndroidBinding")]
            get;
        }
    }
}

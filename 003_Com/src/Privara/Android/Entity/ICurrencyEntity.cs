/*
 * Managed face of the Java CurrencyEntity interface, exposing an amount and a code as read-only
 * properties bound by their Register attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;
// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.entity']/interface[@name='CurrencyEntity']"
namespace Privara.Android.Entity {
	/// <summary>
	/// The third argument names ICurrencyEntityInvoker as the type used to wrap Java instances.
	/// </summary>
	[Register ("com/eldevex/sdk/common/entity/CurrencyEntity", "", "Privara.Android.Entity.ICurrencyEntityInvoker")]
	public interface ICurrencyEntity : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
			/// <summary>
			/// Bound to getAmount "()D", so the value crosses as a Java double.
			/// </summary>
			double Amount {
				// AUTO GENERATED - Metadata.Xml address for: getAmount
				[Register("getAmount", "()D", "GetGetAmountHandler:Privara.Android.Entity.ICurrencyEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			/// <summary>
			/// Bound to getCode, which returns a Java string.
			/// </summary>
			string Code {
				// AUTO GENERATED - Metadata.Xml address for: getCode
				[Register("getCode", "()Ljava/lang/String;", "GetGetCodeHandler:Privara.Android.Entity.ICurrencyEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

	}
}

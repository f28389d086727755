using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk {

	/// <summary>
	/// An amount and its currency code; the amount is a Java double.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/CurrencyEntity", "", "Com.Eldevex.Sdk.ICurrencyEntityInvoker")]
	public interface ICurrencyEntity : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		double Amount {
			[Register ("getAmount", "()D", "GetGetAmountHandler:Com.Eldevex.Sdk.ICurrencyEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		string Code {
			[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler:Com.Eldevex.Sdk.ICurrencyEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}
	}
}

/*
 * Maps the Java com/eldevex/sdk/TransactionEntity interface to twelve read-only properties: six
 * strings, one int, a java.util.Date and four ICurrencyEntity money values. Each Register
 * attribute pairs a property with its Java getter and JNI signature. It also names, as a string,
 * the handler method in ITransactionEntityInvoker, which must exist under exactly that name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk {

	/// <summary>
	/// One card transaction in a TransactionsEntity page; money fields are ICurrencyEntity values.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/TransactionEntity", "", "Com.Eldevex.Sdk.ITransactionEntityInvoker")]
	public interface ITransactionEntity : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Money comes back as a wrapped CurrencyEntity object carrying a double amount and a code,
		/// not as a bare number.
		/// </summary>
		global::Com.Eldevex.Sdk.ICurrencyEntity BaseAmount {
			[Register ("getBaseAmount", "()Lcom/eldevex/sdk/CurrencyEntity;", "GetGetBaseAmountHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		string Category {
			[Register ("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		/// <summary>
		/// This is a java.util.Date wrapper rather than a System.DateTime; any conversion is left
		/// to the caller.
		/// </summary>
		global::Java.Util.Date Date {
			[Register ("getDate", "()Ljava/util/Date;", "GetGetDateHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		global::Com.Eldevex.Sdk.ICurrencyEntity DiscountAmount {
			[Register ("getDiscountAmount", "()Lcom/eldevex/sdk/CurrencyEntity;", "GetGetDiscountAmountHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		global::Com.Eldevex.Sdk.ICurrencyEntity FeeTotal {
			[Register ("getFeeTotal", "()Lcom/eldevex/sdk/CurrencyEntity;", "GetGetFeeTotalHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		string Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		int MccCode {
			[Register ("getMccCode", "()I", "GetGetMccCodeHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		string ParentId {
			[Register ("getParentId", "()Ljava/lang/String;", "GetGetParentIdHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		global::Com.Eldevex.Sdk.ICurrencyEntity RunningBalance {
			[Register ("getRunningBalance", "()Lcom/eldevex/sdk/CurrencyEntity;", "GetGetRunningBalanceHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		string TypeDescription {
			[Register ("getTypeDescription", "()Ljava/lang/String;", "GetGetTypeDescriptionHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		/// <summary>
		/// TypeId and TypeDescription are separate getters, and nothing here checks that they
		/// agree.
		/// </summary>
		string TypeId {
			[Register ("getTypeId", "()Ljava/lang/String;", "GetGetTypeIdHandler:Com.Eldevex.Sdk.ITransactionEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}
	}
}

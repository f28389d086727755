using System;
using Android.Runtime;
using Java.Interop;
// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.entity']/interface[@name='TransactionEntity']"
namespace Privara.Android.Entity {
	/// <summary>
	/// Read-only view of a Java TransactionEntity; money fields are ICurrencyEntity wrappers rather
	/// than numbers, so read Amount and Code from them.
	/// </summary>
	[Register ("com/eldevex/sdk/common/entity/TransactionEntity", "", "Privara.Android.Entity.ITransactionEntityInvoker")]
	public interface ITransactionEntity : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
			/// <summary>
			/// The return signature names com/eldevex/sdk/common/entity/CurrencyEntity; moving that
			/// Java class means changing every signature that uses it.
			/// </summary>
			global::Privara.Android.Entity.ICurrencyEntity BaseAmount {
				// AUTO GENERATED - Metadata.Xml address for: getBaseAmount
				[Register("getBaseAmount", "()Lcom/eldevex/sdk/common/entity/CurrencyEntity;", "GetGetBaseAmountHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			string Category {
				// AUTO GENERATED - Metadata.Xml address for: getCategory
				[Register("getCategory", "()Ljava/lang/String;", "GetGetCategoryHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			/// <summary>
			/// This is Java.Util.Date, not System.DateTime; convert explicitly where a managed date
			/// is needed.
			/// </summary>
			global::Java.Util.Date Date {
				// AUTO GENERATED - Metadata.Xml address for: getDate
				[Register("getDate", "()Ljava/util/Date;", "GetGetDateHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			string Description {
				// AUTO GENERATED - Metadata.Xml address for: getDescription
				[Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			global::Privara.Android.Entity.ICurrencyEntity DiscountAmount {
				// AUTO GENERATED - Metadata.Xml address for: getDiscountAmount
				[Register("getDiscountAmount", "()Lcom/eldevex/sdk/common/entity/CurrencyEntity;", "GetGetDiscountAmountHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			global::Privara.Android.Entity.ICurrencyEntity FeeTotal {
				// AUTO GENERATED - Metadata.Xml address for: getFeeTotal
				[Register("getFeeTotal", "()Lcom/eldevex/sdk/common/entity/CurrencyEntity;", "GetGetFeeTotalHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			string Id {
				// AUTO GENERATED - Metadata.Xml address for: getId
				[Register("getId", "()Ljava/lang/String;", "GetGetIdHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			int MccCode {
				// AUTO GENERATED - Metadata.Xml address for: getMccCode
				[Register("getMccCode", "()I", "GetGetMccCodeHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			string ParentId {
				// AUTO GENERATED - Metadata.Xml address for: getParentId
				[Register("getParentId", "()Ljava/lang/String;", "GetGetParentIdHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			/// <summary>
			/// BaseAmount, DiscountAmount, FeeTotal and RunningBalance share the same
			/// CurrencyEntity signature and shape.
			/// </summary>
			global::Privara.Android.Entity.ICurrencyEntity RunningBalance {
				// AUTO GENERATED - Metadata.Xml address for: getRunningBalance
				[Register("getRunningBalance", "()Lcom/eldevex/sdk/common/entity/CurrencyEntity;", "GetGetRunningBalanceHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			string TypeDescription {
				// AUTO GENERATED - Metadata.Xml address for: getTypeDescription
				[Register("getTypeDescription", "()Ljava/lang/String;", "GetGetTypeDescriptionHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

			string TypeId {
				// AUTO GENERATED - Metadata.Xml address for: getTypeId
				[Register("getTypeId", "()Ljava/lang/String;", "GetGetTypeIdHandler:Privara.Android.Entity.ITransactionEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
				get;
			}

	}
}

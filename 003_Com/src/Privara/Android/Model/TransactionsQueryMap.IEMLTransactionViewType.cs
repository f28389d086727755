using System;
using Android.Runtime;
using Java.Interop;

namespace Privara.Android.Model {

	public partial class TransactionsQueryMap {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.eldevex.sdk.common.model']/interface[@name='TransactionsQueryMap.PRIVARATransactionViewType']"
		/// <summary>
		/// The Java annotation that marks a view-type string (ALL or SIMPLIFIED); Java objects of it are wrapped by
		/// the nested invoker.
		/// </summary>
		[Register ("com/eldevex/sdk/common/model/TransactionsQueryMap$PRIVARATransactionViewType", "", "Privara.Android.Model.TransactionsQueryMap/IEMLTransactionViewTypeInvoker")]
		public partial interface IEMLTransactionViewType : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Android.Gms.Tapandpay.Quickaccesswallet {

	public sealed partial class CardIconMessage {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.android.gms.tapandpay.quickaccesswallet']/interface[@name='CardIconMessage.Condition']"
		/// <summary>
		/// The Java annotation on a card icon message's condition int; its values are the Condition constants.
		/// </summary>
		[Register ("com/google/android/gms/tapandpay/quickaccesswallet/CardIconMessage$Condition", "", "Com.Google.Android.Gms.Tapandpay.Quickaccesswallet.CardIconMessage/IConditionInvoker")]
		public partial interface ICondition : global::Java.Lang.Annotation.IAnnotation {
		}
	}
}

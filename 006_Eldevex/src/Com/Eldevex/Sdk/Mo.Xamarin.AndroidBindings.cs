/*
 * Declares the C# view of a Java interface so that Android code can read its getters through JNI.
 * Each property is tied by a Register attribute to one Java method name and its JNI signature. It
 * also names the handler on the invoker type that routes the call.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Eldevex.Sdk {

	/// <summary>
	/// The empty second argument gives the type no JNI signature of its own; the third names the
	/// invoker class that wraps a Java object returned as this interface.
	/// </summary>
	[global::Android.Runtime.Register ("com/eldevex/sdk/TransactionsEntity", "", "Com.Eldevex.Sdk.ITransactionsEntityInvoker")]
	public interface ITransactionsEntity : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// ()Ljava/lang/String; is a no-argument method returning a Java String, marshalled to a C#
		/// string.
		/// </summary>
		string ExternalAccountId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk']/interface[@name='TransactionsEntity']/method[@name='getExternalAccountId' and count(parameter)=0]"
			[Register ("getExternalAccountId", "()Ljava/lang/String;", "GetGetExternalAccountIdHandler:Com.Eldevex.Sdk.ITransactionsEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		int ResultCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk']/interface[@name='TransactionsEntity']/method[@name='getResultCount' and count(parameter)=0]"
			[Register ("getResultCount", "()I", "GetGetResultCountHandler:Com.Eldevex.Sdk.ITransactionsEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		int ResultOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk']/interface[@name='TransactionsEntity']/method[@name='getResultOffset' and count(parameter)=0]"
			[Register ("getResultOffset", "()I", "GetGetResultOffsetHandler:Com.Eldevex.Sdk.ITransactionsEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		int TotalCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk']/interface[@name='TransactionsEntity']/method[@name='getTotalCount' and count(parameter)=0]"
			[Register ("getTotalCount", "()I", "GetGetTotalCountHandler:Com.Eldevex.Sdk.ITransactionsEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}

		/// <summary>
		/// The JNI signature returns a raw java.util.List; the ITransactionEntity element type
		/// exists only on the C# side, since Java generics are erased.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Eldevex.Sdk.ITransactionEntity> Transactions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.eldevex.sdk']/interface[@name='TransactionsEntity']/method[@name='getTransactions' and count(parameter)=0]"
			[Register ("getTransactions", "()Ljava/util/List;", "GetGetTransactionsHandler:Com.Eldevex.Sdk.ITransactionsEntityInvoker, Mo.Xamarin.AndroidBindings")]
			get;
		}
	}
}

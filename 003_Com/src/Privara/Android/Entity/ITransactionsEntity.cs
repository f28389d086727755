/*
 * Exposes a Java transactions object to .NET as a read-only interface, one getter for each Java
 * accessor. Each Register attribute ties a member to the Java method name and JNI signature, plus
 * a handler on the invoker class that services the call.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace Privara.Android.Entity
{
    /// <summary>
    /// The first argument is the Java class path in JNI slash form; the third names the invoker
    /// type used to wrap a Java instance as this interface.
    /// </summary>
    [global::Android.Runtime.Register("com/eldevex/sdk/common/entity/TransactionsEntity", "", "Privara.Android.Entity.ITransactionsEntityInvoker")]
    public interface ITransactionsEntity : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        string ExternalAccountId
        {
            [global::Android.Runtime.Register("getExternalAccountId", "()Ljava/lang/String;", "GetGetExternalAccountIdHandler:Privara.Android.Entity.ITransactionsEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }

        int ResultCount
        {
            // The signature "()I" means no arguments and a Java int result, which maps to the C#
            // int.
            [global::Android.Runtime.Register("getResultCount", "()I", "GetGetResultCountHandler:Privara.Android.Entity.ITransactionsEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }

        int ResultOffset
        {
            [global::Android.Runtime.Register("getResultOffset", "()I", "GetGetResultOffsetHandler:Privara.Android.Entity.ITransactionsEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }

        int TotalCount
        {
            [global::Android.Runtime.Register("getTotalCount", "()I", "GetGetTotalCountHandler:Privara.Android.Entity.ITransactionsEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }

        global::System.Collections.Generic.IList<ITransactionEntity> Transactions
        {
            // The Java method returns a java.util.List, which is surfaced here as an IList of
            // ITransactionEntity.
            [global::Android.Runtime.Register("getTransactions", "()Ljava/util/List;", "GetGetTransactionsHandler:Privara.Android.Entity.ITransactionsEntityInvoker, EvraFen.Xamarin.AndroidBinding")]
            get;
        }
    }
}

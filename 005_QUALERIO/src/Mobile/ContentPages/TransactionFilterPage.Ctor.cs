/*
 * Constructs the transaction filter page through InitializeComponent and holds a loader that makes
 * each transaction-type row by calling back into the page.
 */
using QUALERIO.Mobile.ViewModels;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ContentPages
{
    public partial class TransactionFilterPage : BasePage<TransactionFilterViewModel>
    {
        Page TransactionListPageRef;
        Picker pkrBenefit;

        public TransactionFilterPage()
        {
            InitializeComponent();
        }

        /// <summary>Makes the transaction-type rows (CreateTransactionTypeCell) for the type repeater.</summary>
        class TransactionTypeTemplateLoader
        {
            public object[] parentValues;
            public TransactionFilterPage root;

            /// <summary>
            /// root must be set before the template loads, or this call throws
            /// NullReferenceException.
            /// </summary>
            public object LoadDataTemplate() => root.CreateTransactionTypeCell();
        }
    }
}

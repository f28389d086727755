namespace QUALERIO.Mobile.ContentPages.Pays
{
    /// <summary>The wallet's transactions (the wallet tile's "View transactions"): the card transactions list and its filter.</summary>
    public class TransactionsHistoryPage : TransactionListPage
    {
    }
}

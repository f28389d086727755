namespace QUALERIO.Mobile.ContentPages.Pays
{
    /// <summary>The wallet transactions' filter (named by PageManager): the card transactions' filter page.</summary>
    public class TransactionsHistoryFilterPage : TransactionFilterPage
    {
    }
}

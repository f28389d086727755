/*
 * Holds card identity for transaction queries, and adapts it to the native card interface that the
 * Android SDK expects.
 */
using System;
namespace MoXamarinSdk.Models
{
    /// <summary>
    /// Plain holder that callers build and pass to GetTransactionHistory.
    /// </summary>
    public class CardModel
    {
        public string ExternalAccountId;
        public string CompanyId;
        public Processor Processor;
        public CardModel(string externalAccountId, string companyId, Processor processor)
        {
            this.ExternalAccountId = externalAccountId;
            this.CompanyId = companyId;
            this.Processor = processor;
        }
    }
    /// <summary>
    /// Copies the card's values at construction, so later changes to the CardModel do not reach
    /// this adapter.
    /// </summary>
    public class AndroidCardModel : Java.Lang.Object, Com.Eldevex.Sdk.ICardEntity
    {
        internal string CompanyIdInternal;
        internal string ExternalAccountIdInternal;
        internal string ProcessorInternal;

        public AndroidCardModel(CardModel card)
        {
            this.CompanyIdInternal = card.CompanyId;
            this.ExternalAccountIdInternal = card.ExternalAccountId;
            // The processor becomes a lowercase code: Au gives "au", and any other value gives
            // "us".
            this.ProcessorInternal = card.Processor == MoXamarinSdk.Models.Processor.Au ? "au" : "us";
        }
        public string CompanyId => CompanyIdInternal;
        public string ExternalAccountId => ExternalAccountIdInternal;

        public string MDESConfigId => "";

        public string Processor => ProcessorInternal;
    }
}

/*
 * Converts cards in both directions between the portable ICard and the Android ICardEntity,
 * copying the same four identifiers each way.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class CardMapper
    {
        /// <summary>
        /// Builds the entity passed to the Android library; MdesId is sent as MDESConfigId.
        /// </summary>
        public static ICardEntity Map(ICard model)
        {
            return new AndroidCardModel
            {
                ExternalAccountId = model.ExternalAccountId,
                CompanyId = model.CompanyId,
                Processor = model.Processor,
                MDESConfigId = model.MdesId
            };
        }
        
        /// <summary>
        /// Reverse direction, so a card makes the round trip with all four values unchanged.
        /// </summary>
        public static ICard Map(ICardEntity model)
        {
            return new CardModel
            {
                ExternalAccountId = model.ExternalAccountId,
                CompanyId = model.CompanyId,
                Processor = model.Processor,
                MdesId = model.MDESConfigId
            };
        }
    }
}

/*
 * Copies the Android card details into CardNotPresentDetails under new names: ExpiryDate becomes
 * Expiry and SecurityCode becomes Cvv. model must be non-null.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class DipMapper
    {
        public static ICardNotPresentDetails Map(IDipEntity model)
        {
            return new CardNotPresentDetails
            {
                CardNumber = model.CardNumber,
                Expiry = model.ExpiryDate,
                Cvv = model.SecurityCode
            };
        }
    }
}

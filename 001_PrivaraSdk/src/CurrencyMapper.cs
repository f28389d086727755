/*
 * Copies the amount and currency code into a CurrencyModel, and maps a null entity to null so
 * optional amounts stay null.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class CurrencyMapper
    {
        public static ICurrency Map(ICurrencyEntity model)
        {
            if (model == null)
            {
                return null;
            }
            return new CurrencyModel
            {
                Amount = model.Amount,
                Code = model.Code
            };
        }
    }
}

/*
 * Copies an Android account entity into an AccountModel, using CurrencyMapper for the balance and
 * FreeTextMapper for the free-text block.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class AccountMapper
    {
        /// <summary>
        /// model must be non-null; Balance and FreeText come back null when those parts of the
        /// entity are null.
        /// </summary>
        public static IAccount Map(IAccountEntity model)
        {
            // ExpiryDate and AccountExpirationDate are both set from the entity's
            // AccountExpirationDate, so the two always hold the same string.
            return new AccountModel
            {
                Balance = CurrencyMapper.Map(model.Balance),
                ExternalAccountId = model.ExternalAccountId,
                CardNumber = model.CardNumber,
                IsPlasticEnabled = model.IsPlasticEnabled,
                PlasticExpirationDate = model.PlasticExpirationDate,
                Status = model.Status,
                AccountExpirationDate = model.AccountExpirationDate,
                DisplayName = model.DisplayName,
                ExpiryDate = model.AccountExpirationDate,
                FreeText = FreeTextMapper.Map(model.FreeText),
                IsCompliant = model.IsCompliant,
                NameOnCard = model.NameOnCard
            };
        }
    }
}

/*
 * Copies the summary fields of an Android account entity into an AccountSummaryModel; these are
 * the same six fields that AccountMapper sets on its larger model.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class AccountSummaryMapper
    {
        /// <summary>
        /// model must be non-null; only Balance tolerates null, through CurrencyMapper.
        /// </summary>
        public static IAccountSummary Map(IAccountSummaryEntity model)
        {
            return new AccountSummaryModel
            {
                Balance = CurrencyMapper.Map(model.Balance),
                ExternalAccountId = model.ExternalAccountId,
                CardNumber = model.CardNumber,
                IsPlasticEnabled = model.IsPlasticEnabled,
                PlasticExpirationDate = model.PlasticExpirationDate,
                Status = model.Status
            };
        }
    }
}

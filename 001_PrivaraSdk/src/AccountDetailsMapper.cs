/*
 * Builds an AccountDetailsModel from the Android entity by handing each part to its own mapper.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class AccountDetailsMapper
    {
        /// <summary>
        /// model and its Account must be non-null; a null Client becomes null through ClientMapper.
        /// </summary>
        public static IAccountDetails Map(IAccountDetailsEntity model)
        {
            return new AccountDetailsModel
            {
                Account = AccountMapper.Map(model.Account),
                Client = ClientMapper.Map(model.Client)
            };
        }
    }
}

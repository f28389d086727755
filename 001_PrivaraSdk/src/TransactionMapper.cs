/*
 * Copies an Android transaction entity into a TransactionModel, mapping the four money fields
 * through CurrencyMapper and the date through DateMapper.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class TransactionMapper
    {
        public static ITransaction Map(ITransactionEntity model)
        {
            // Null maps to null, which TransactionsMapper passes through for any null items in its
            // list.
            if (model == null)
            {
                return null;
            }
            // Any money field or date missing on the entity stays null on the result.
            return new TransactionModel
            {
                BaseAmount = CurrencyMapper.Map(model.BaseAmount),
                Category = model.Category,
                Date = DateMapper.Map(model.Date),
                Description = model.Description,
                FeeTotal = CurrencyMapper.Map(model.FeeTotal),
                Id = model.Id,
                MccCode = model.MccCode,
                ParentId = model.ParentId,
                RunningBalance = CurrencyMapper.Map(model.RunningBalance),
                TypeDescription = model.TypeDescription,
                TypeId = model.TypeId,
                DiscountAmount = CurrencyMapper.Map(model.DiscountAmount)
            };
        }
    }
}

/*
 * Copies the passport number and issuing country, converting the Java expiry date to a nullable
 * DateTime through DateMapper; a null passport maps to null.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class PassportMapper
    {
        public static IPassport Map(IPassportEntity model)
        {
            if (model == null)
            {
                return null;
            }
            return new PassportModel
            {
                Expiry = DateMapper.Map(model.Expiry),
                IssuingCountry = model.IssuingCountry,
                Number = model.Number
            };
        }
    }
}

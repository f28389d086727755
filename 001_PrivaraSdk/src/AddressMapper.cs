/*
 * Copies an Android address entity field by field into an AddressModel.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class AddressMapper
    {
        public static IAddress Map(IAddressEntity model)
        {
            // A null entity maps to null, so ClientMapper can pass both Address and
            // AlternateAddress through without checking them itself.
            if (model == null)
            {
                return null;
            }
            return new AddressModel
            {
                Building = model.Building,
                City = model.City,
                Country = model.Country,
                Line1 = model.Line1,
                Line2 = model.Line2,
                Line3 = model.Line3,
                PostCode = model.PostCode,
                State = model.State,
                Suburb = model.Suburb
            };
        }
    }
}

/*
 * Copies an Android client entity into a ClientModel, handing the two addresses to AddressMapper
 * and the passport to PassportMapper.
 */
using Privara.Android.Entity;

namespace Privara.Sdk
{
    static class ClientMapper
    {
        public static IClient Map(IClientEntity model)
        {
            // A null client maps to null, so AccountDetailsMapper can pass a missing client
            // straight through.
            if (model == null)
            {
                return null;
            }
            // The nested addresses and passport can each come back null, because their mappers
            // return null for null input.
            return new ClientModel
            {
                Address = AddressMapper.Map(model.Address),
                AlternateAddress = AddressMapper.Map(model.AlternateAddress),
                DateOfBirth = model.DateOfBirth,
                DriversLicenceNumber = model.DriversLicenceNumber,
                EmailAddress = model.EmailAddress,
                FirstName = model.FirstName,
                LastName = model.LastName,
                MiddleName = model.MiddleName,
                MobileNumber = model.MobileNumber,
                Passport = PassportMapper.Map(model.Passport),
                PhoneNumber = model.PhoneNumber,
                Sex = model.Sex,
                Title = model.Title
            };
        }
    }
}

/*
 * Plain mutable holder that AccountDetailsMapper fills with a mapped account and client.
 */
namespace Privara.Sdk
{
    public class AccountDetailsModel : IAccountDetails
    {
        public IAccount Account { get; set; }
        public IClient Client { get; set; }
    }
}

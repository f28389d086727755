using System.Threading.Tasks;
using JavaSdks.Pays;
using Privara.Sdk;
using Xunit;

namespace QUALERIO.Tests.Sdk
{
    /// <summary>
    /// The card wallet SDK as the app joins it: Privara.Instance (001) over the binding (002/003) and the JVM
    /// stand-in, down to the Java side of the card SDK in stubs/JavaSdks.
    /// </summary>
    public class PrivaraSdkTests
    {
        // Init holds the activity weakly, as on Android; the test keeps it alive.
        static readonly Android.App.Activity Activity = new Android.App.Activity();

        static readonly ICard Card = new CardModel { ExternalAccountId = "ACC-1001", CompanyId = "CO-7", Processor = "au", MdesId = "MDES-1" };

        static PrivaraSdkTests()
        {
            CardAccounts.Add(new CardAccount
            {
                ExternalAccountId = "ACC-1001", CardNumber = "5123450000001001", Balance = 412.35, CurrencyCode = "AUD",
                Status = 2, PlasticEnabled = true, PlasticExpirationDate = "11/28"
            });
            PrivaraSdkImpl.Init(Activity, new Config(Privara.Sdk.Environment.Staging, "subscription", "app-key", "app-secret", "samsung", false));
        }

        [Fact]
        public async Task Reads_the_account_summary_of_a_card_once_the_token_is_set()
        {
            await Privara.Sdk.Privara.Instance.SetAuthenticationToken("b2c-token");

            var summary = await Privara.Sdk.Privara.Instance.GetAccountSummary(Card);

            Assert.Equal("ACC-1001", summary.ExternalAccountId);
            Assert.Equal("5123450000001001", summary.CardNumber);
            Assert.Equal(412.35, summary.Balance.Amount);
            Assert.Equal("AUD", summary.Balance.Code);
            Assert.True(summary.IsPlasticEnabled);
            Assert.Equal("11/28", summary.PlasticExpirationDate);
            Assert.Equal(2, summary.Status);
        }

        [Fact]
        public async Task After_logout_the_java_error_faults_the_account_summary_task()
        {
            await Privara.Sdk.Privara.Instance.SetAuthenticationToken("b2c-token");
            await Privara.Sdk.Privara.Instance.Logout();

            var error = await Assert.ThrowsAsync<Java.Lang.RuntimeException>(() => Privara.Sdk.Privara.Instance.GetAccountSummary(Card));

            Assert.Equal(PaysSdk.NotLoggedIn, error.Message);
        }
    }
}

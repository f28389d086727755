using AndroidX.Fragment.App;
using Com.Google.Android.Gms.Tapandpay.Issuer;
using Com.Google.Android.Gms.Tapandpay.Quickaccesswallet;
using StandIn;
using JavaSide = JavaSdks.TapAndPay;
using Xunit;

namespace QUALERIO.Tests.TapAndPay
{
    /// <summary>
    /// Google TapAndPay as a caller uses it: the 008 binding over the JVM stand-in, down to the Java side in
    /// stubs/JavaSdks/TapAndPay.
    /// </summary>
    public class TapAndPayTests
    {
        sealed class IssuerActivity : FragmentActivity, PushProvisionSessionFragment.IPushProvisionSessionCallback
        {
            public PushProvisionSessionContext Session;
            public PushProvisionResult Result;

            public void OnSessionCreated(PushProvisionSessionContext p0) => Session = p0;

            public void OnComplete(PushProvisionResult p0) => Result = p0;
        }

        [Fact]
        public void Push_provisioning_reports_the_session_then_the_result_with_the_token_it_added()
        {
            var activity = new IssuerActivity();
            var fragment = PushProvisionSessionFragment.NewInstance(new CreatePushProvisionSessionRequest.Builder().Build());

            fragment.Show(activity.SupportFragmentManager, "push-provisioning");
            Assert.NotNull(activity.Session);
            Assert.Null(activity.Result);
            fragment.CompletePushProvisionSession();

            var session = (JavaSide.PushProvisionSessionContext)Jvm.Deref(activity.Session.Handle);
            var result = (JavaSide.PushProvisionResult)Jvm.Deref(activity.Result.Handle);
            Assert.Equal(session.SessionId, result.SessionId);
            Assert.Contains(result.Token, JavaSide.DeviceWallet.Tokens);
        }

        [Fact]
        public void A_quick_access_wallet_card_gives_back_its_icon_message()
        {
            var message = new CardIconMessage.Builder()
                .SetMessage("Turn on NFC to pay").SetIcon(7)
                .SetConditions(new[] { CardIconMessage.Condition.NfcOff, CardIconMessage.Condition.PhoneLocked })
                .Build();

            var card = new QuickAccessWalletCard.Builder()
                .SetCardId("QUALERIO-1001").SetIconMessages(new[] { message }).Build();

            Assert.Equal("QUALERIO-1001", card.CardId);
            var shown = Assert.Single(card.GetIconMessages());
            Assert.Same(message, shown);
            Assert.Equal("Turn on NFC to pay", shown.Message);
            Assert.Equal(7, shown.Icon);
            Assert.Equal(new[] { 3, 4 }, shown.GetConditions());
        }
    }
}

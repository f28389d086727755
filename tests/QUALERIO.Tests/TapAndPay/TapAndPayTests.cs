/*
 * Exercises the TapAndPay binding end to end. Push provisioning opens a session through a fragment
 * shown on an activity that implements the session callback. The Java-side wallet then receives a
 * card for that session, and completing the session delivers a result whose token the wallet
 * keeps. IsTokenized builds the same issuer request before and after, so the test shows the token
 * appearing for one identifier only.
 */
using Android.Gms.Tasks;
using AndroidX.Fragment.App;
using Com.Google.Android.Gms.Tapandpay;
using Com.Google.Android.Gms.Tapandpay.Issuer;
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
        /// <summary>
        /// Takes the fragment's callbacks; the test reads Session after Show and Result after
        /// completion.
        /// </summary>
        sealed class IssuerActivity : FragmentActivity, PushProvisionSessionFragment.IPushProvisionSessionCallback
        {
            public PushProvisionSessionContext Session;
            public PushProvisionResult Result;

            public void OnSessionCreated(PushProvisionSessionContext p0) => Session = p0;

            public void OnComplete(PushProvisionResult p0) => Result = p0;
        }

        sealed class SuccessListener : Java.Lang.Object, IOnSuccessListener
        {
            /// <summary>
            /// Filled by OnSuccess; IsTokenized reads it straight after AddOnSuccessListener, so
            /// the task must already have completed for the value to be there.
            /// </summary>
            public Java.Lang.Object Result;

            public void OnSuccess(Java.Lang.Object result) => Result = result;
        }

        static bool IsTokenized(TapAndPayClient client, string identifier)
        {
            // ReceiveCard below takes the same issuer name, network, provider and identifier, so
            // this request asks about the card it receives.
            var request = new IsTokenizedRequest.Builder()
                .SetIssuerName("QUALERIO").SetNetwork(3).SetTokenServiceProvider(3).SetIdentifier(identifier).Build();
            var listener = new SuccessListener();
            client.IsTokenized(request).AddOnSuccessListener(listener);
            return ((Java.Lang.Boolean)listener.Result).BooleanValue();
        }

        [Fact]
        public void Push_provisioning_adds_the_token_that_isTokenized_then_finds()
        {
            var activity = new IssuerActivity();
            var client = Com.Google.Android.Gms.Tapandpay.TapAndPay.GetClient(activity);
            Assert.False(IsTokenized(client, "4011"));
            var fragment = PushProvisionSessionFragment.NewInstance(new CreatePushProvisionSessionRequest.Builder().Build());

            fragment.Show(activity.SupportFragmentManager, "push-provisioning");
            Assert.NotNull(activity.Session);
            Assert.Null(activity.Result);
            JavaSide.DeviceWallet.ReceiveCard(activity.Session, "QUALERIO", 3, 3, "4011");
            fragment.CompletePushProvisionSession();

            // Jvm.Deref turns a binding object's handle back into its Java-side object, so session
            // and result can be compared by their fields.
            var session = (JavaSide.PushProvisionSessionContext)Jvm.Deref(activity.Session.Handle);
            var result = (JavaSide.PushProvisionResult)Jvm.Deref(activity.Result.Handle);
            Assert.Equal(session.SessionId, result.SessionId);
            Assert.Contains(result.Token, JavaSide.DeviceWallet.Tokens);
            Assert.True(IsTokenized(client, "4011"));
            Assert.False(IsTokenized(client, "4012"));
        }
    }
}

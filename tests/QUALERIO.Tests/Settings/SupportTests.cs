/*
 * Drives the support menu of a signed-in phone through its contact form, its call and website
 * links and its content pages, and checks both the rendered screen text and what the back end
 * stored or refused. Every UI test gets its phone from SignIn, which signs the seed user in and
 * opens the support page, and disposing the phone ends that session. The class fixture shares one
 * back end across the tests, so checks on sent requests look at the newest entry or at a count
 * taken beforehand, never at an absolute total. The last test skips the phone and calls the
 * request service directly over a WCF channel.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using QUALERIO.Mobile;
using QUALERIO.RexxOnline.Mobile.Entities;
using QUALERIO.Tests.Backend;
using Xamarin.Forms;
using Xunit;
using RexxServices = QUALERIO.RexxOnline.Mobile.Services;

namespace QUALERIO.Tests.Settings
{
    // The support menu (SupportMenuContentPage) of a signed-in user, its contact-us page and the information,
    // instructions and web pages it opens.
    public class SupportTests : IClassFixture<BackendFixture>
    {
        /// <summary>
        /// Shared by every test of the class through IClassFixture, so what one test writes, such
        /// as submitted requests, is still in the store for the next.
        /// </summary>
        readonly BackendFixture _backend;

        public SupportTests(BackendFixture backend) => _backend = backend;

        /// <summary>
        /// The page factory runs after sign-in and picks the support page from the running App's
        /// pages, so each test starts on the support menu.
        /// </summary>
        SignedInPhone SignIn() => new SignedInPhone(_backend, "jcitizen", "Secret#2024", () => ((App)Application.Current).Page.GetPage(AppPage.SUPPORT));

        [Fact]
        public void AQuestionSentFromContactUsIsKeptByTheBackEnd()
        {
            using (var phone = SignIn())
            {
                phone.Device.Tap("Send us a question");
                var screen = phone.Screen();
                Assert.Contains("== Contact us ==", screen);
                Assert.Contains("entry \"Jane Citizen\"", screen);
                Assert.Contains("entry \"jane.citizen@example.com\"", screen);
                Assert.DoesNotContain("Please enter a valid email", screen);

                phone.Device.Pick("picker", "Claims");
                phone.Device.Type("editor", "When will my rent claim be paid?");
                // The question is 32 characters long, so 268 remaining shows a counter counting
                // down from 300 as the editor's text changes.
                Assert.Contains("268 characters remaining", phone.Screen());
                phone.Device.Tap("Submit");

                // Submitting is asynchronous: WaitUntil polls the screen for the confirmation, and
                // on timeout the current screen text becomes the failure message.
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Your question has been submitted"), SignedInPhone.Wait), phone.Screen());
                // Last() depends on this submission being the newest request in the shared store;
                // the account ID and package source were never typed, so they show the form filled
                // them from the signed-in user.
                var request = _backend.Host.Store.State.Requests.Last();
                Assert.Equal(101, request.AccountID);
                Assert.Equal("Claims", request.Reason);
                Assert.Equal("When will my rent claim be paid?", request.UserComments);
                Assert.Equal(SystemType.Comet, request.PackageSource);

                // Dismissing the confirmation brings the support menu back, so a successful send
                // leaves the contact page.
                phone.Device.Tap("OK");
                Assert.True(phone.Device.WaitUntil(s => s.Contains("Send us a question"), SignedInPhone.Wait), phone.Screen());
            }
        }

        [Fact]
        public void AQuestionWithoutANameIsNotSent()
        {
            using (var phone = SignIn())
            {
                // The user is changed through OnMain so the change runs on the app's main thread;
                // an empty first name and a null last name together leave no name at all.
                phone.Device.OnMain(() => { phone.App.User.Employee.FirstName = ""; phone.App.User.Employee.LastName = null; });
                // Counting before the tap lets the later check prove nothing was added, whatever
                // earlier tests sent to the shared back end.
                var sent = _backend.Host.Store.State.Requests.Count;
                phone.Device.Tap("Send us a question");
                phone.Device.Type("editor", "Hello");
                phone.Device.Tap("Submit");

                Assert.Contains("Your question was not submitted", phone.Screen());
                Assert.Equal(sent, _backend.Host.Store.State.Requests.Count);

                // The page stays for the question to be sent again; leaving it ends its subscriptions.
                phone.Device.Tap("OK");
                Assert.Contains("== Contact us ==", phone.Screen());
                phone.Device.Back();
            }
        }

        [Fact]
        public void CallingAndTheWebsiteAreAskedOfThePhone()
        {
            using (var phone = SignIn())
            {
                phone.Device.Tap("Call 1300 123 456");
                // The app hands the number to the platform as a tel: URI with the spaces removed,
                // rather than placing the call itself; the page also shows the number it last
                // asked for.
                Assert.Equal("tel:1300123456", phone.Device.Platform.OpenedUris.Last().AbsoluteUri);
                Assert.Contains("(last call placed: 1300123456)", phone.Screen());

                phone.Device.Tap("Visit our website");
                Assert.Equal("https://www.example.com/", phone.Device.Platform.OpenedUris.Last().AbsoluteUri);
            }
        }

        [Fact]
        public void TheInformationInstructionsAndWebPagesShowTheirContent()
        {
            using (var phone = SignIn())
            {
                phone.Device.Tap("Manage priority of funds");
                var screen = phone.Screen();
                Assert.Contains("== Priority of funds ==", screen);
                Assert.Contains("in the order of priority you set", screen);
                // Information content opens as a sub-page, which the app's page tracker records in
                // CurrentSubPage.
                Assert.Equal(AppSubPage.INFO_PAGE, phone.App.Page.CurrentSubPage);
                phone.Device.Back();

                phone.Device.Tap("Change card PIN");
                screen = phone.Screen();
                Assert.Contains("== Change your card PIN ==", screen);
                Assert.Contains("1. Go to any ATM in Australia.", screen);
                Assert.Contains("3. Choose PIN change", screen);
                phone.Device.Back();

                // The content's address is a page of the back end, which the web view shows.
                phone.Device.Tap("Card FAQs and PIN reveal");
                // The web view renders as its address, HTTP status and page text, so one match
                // checks that the address was built from the back end's base address and that the
                // page loaded.
                Assert.True(phone.Device.WaitUntil(s => s.Contains($"web {_backend.Host.BaseAddress}/pages/card-faqs (200 Card FAQs and PIN reveal: Where can I use my card?"), SignedInPhone.Wait), phone.Screen());
            }
        }

        [Fact]
        public async Task TheBackEndRefusesARequestWithoutAReasonOrAValidToken()
        {
            var factory = new ChannelFactory<RexxServices.RequestService>(new BasicHttpBinding(), new EndpointAddress($"{_backend.Host.BaseAddress}/MFEvrarex/RequestService.svc/"));
            var service = factory.CreateChannel();
            // The service contract uses the Begin/End asynchronous pattern, so FromAsync wraps
            // each pair into an awaitable Task.
            Task<RequestSubmitResult> Submit(AuthenticatedAccount account, RequestSubmit request) => Task.Factory.FromAsync(
                (callback, state) => service.BeginSubmitRequest(account, request, callback, state), service.EndSubmitRequest, null);
            var user = _backend.Host.Store.FindUser("jcitizen");
            // A token issued by the store for this user makes the account valid, so the first
            // refusal can only come from the blank reason.
            var token = _backend.Host.Store.IssueToken(user, "mss");
            var account = new AuthenticatedAccount { ID = user.AccountID, TokenResult = new TokenResult { EncryptedToken = token } };

            // A reason made only of a space counts as missing: the call returns normally with
            // NotSubmitted instead of faulting.
            var refused = await Submit(account, new RequestSubmit { Reason = " ", UserComments = "Hi" });
            Assert.Equal(SubmitResult.NotSubmitted, refused.Result);

            // An unknown token string makes the service fault, which the channel raises as an
            // exception; its message is compared in lower case.
            var error = await Assert.ThrowsAnyAsync<Exception>(() => Submit(new AuthenticatedAccount { ID = user.AccountID, TokenResult = new TokenResult { EncryptedToken = "expired" } }, new RequestSubmit { Reason = "Claims" }));
            Assert.Equal("unauthorized", error.Message.ToLower());
        }
    }
}

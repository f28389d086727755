/*
 * Runs whole claims through the app as the launcher starts it: a sign-in through the login pages,
 * a receipt photo placed in the phone's gallery or camera, then the claim pages tapped and typed
 * into by their screen text. After each flow the test checks the back end's store (history,
 * submitted claims and images, sent SMS codes) and the app's user state. xUnit makes a new
 * instance for each test, so every test gets its own back end and temp data folder, and Dispose
 * removes both.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using AndroidHost;
using QUALERIO.Mobile;
using QUALERIO.Mobile.CustomControls;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;
using QUALERIO.Tests.Backend;
using QUALERIO.Tests.Support;
using SkiaSharp;
using Xamarin.Forms;
using Xunit;

namespace QUALERIO.Tests.Claims
{
    // A claim with receipt photos, made as a user makes it in the app started by the launcher: signed in through the
    // login pages, from the dashboard's "Make a claim".
    public class ClaimTests : IDisposable
    {
        // A 2 x 3 pixel PNG: what the device's gallery holds.
        static readonly byte[] Png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAIAAAADCAIAAAA2iEnWAAAAEklEQVR4nGP4z8DAwMDAwMAAAA4HAQBmJcqCAAAAAElFTkSuQmCC");

        // A back end of its own for each test: signing in moves the seed user to B2C.
        readonly BackendFixture _backend = new BackendFixture();
        /// <summary>
        /// A unique folder for each test instance holds the phone's data and the photo files, so
        /// tests don't see each other's files.
        /// </summary>
        readonly string _data = Path.Combine(Path.GetTempPath(), "qualerio-claim-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// How long each wait for a screen text may take before the test fails with the screen
        /// dump.
        /// </summary>
        static readonly TimeSpan Wait = TimeSpan.FromSeconds(20);

        /// <summary>
        /// Stops this test's back end, then deletes the phone's data folder and everything in it.
        /// </summary>
        public void Dispose()
        {
            _backend.Dispose();
            if (Directory.Exists(_data))
                Directory.Delete(_data, true);
        }

        /// <summary>The app started as the launcher starts it, with a receipt photo in the phone's gallery; the user signs in and taps "Make a claim" on the dashboard.</summary>
        AndroidDevice StartSignedIn(string userID, string password)
        {
            // The photo is written into the phone's data folder and added to the gallery before
            // sign-in, so "Choose from library" can list it later.
            var phone = SignIn.Start(_data, _backend.Host.BaseAddress);
            var photo = Path.Combine(_data, "receipt.png");
            File.WriteAllBytes(photo, Png);
            phone.AddPhoto(photo);
            // 2468 is passed as SignInToHome's last argument.
            SignIn.SignInToHome(phone, userID, password, "2468");
            TapWhen(phone, "Make a claim");
            Assert.True(phone.WaitUntil(s => s.Contains("== Make a claim =="), Wait), phone.Render());
            return phone;
        }

        static void TapWhen(AndroidDevice phone, string text)
        {
            // Waits for the text so the tap hits the loaded page and not the one before it.
            Assert.True(phone.WaitUntil(s => s.Contains(text), Wait), phone.Render());
            phone.Tap(text);
        }

        /// <summary>
        /// Types into the first screen item of the given kind, found by its item number. Pages with
        /// more than one entry always get the first.
        /// </summary>
        static void TypeInto(AndroidDevice phone, string kind, string text)
            => phone.Type(phone.Screen().Items.First(i => i.Kind == kind).Number, text);

        [Fact]
        public void A_claim_with_two_receipts_is_submitted_and_shows_in_the_history()
        {
            using (var phone = StartSignedIn("jcitizen", "Secret#2024"))
            {
                var app = (App)phone.Application;
                TapWhen(phone, "Living expenses");
                TapWhen(phone, "Rent");
                TapWhen(phone, "Continue");          // what you can claim
                TapWhen(phone, "Continue");          // photo tips
                TapWhen(phone, "Choose from library");
                TapWhen(phone, "receipt.png");       // in the phone's gallery
                // A file name starting with IMG_ appears once the chosen photo is stored with the
                // receipt.
                Assert.True(phone.WaitUntil(s => s.Contains("IMG_"), Wait), phone.Render());
                phone.Tap("Add another receipt");
                Assert.True(phone.WaitUntil(s => s.Contains("Receipt 2 of 2"), Wait), phone.Render());
                phone.Tap("Choose from library");
                TapWhen(phone, "receipt.png");
                Assert.True(phone.WaitUntil(s => s.Contains("IMG_"), Wait), phone.Render());
                phone.Tap("Continue");
                // After the photos, the flow moves to the amounts, starting with the first
                // receipt.
                Assert.True(phone.WaitUntil(s => s.Contains("Receipt 1 of 2"), Wait), phone.Render());
                phone.Tap("Continue");               // no amount yet
                Assert.True(phone.WaitUntil(s => s.Contains("Enter the receipt's amount"), Wait), phone.Render());
                TypeInto(phone, "entry", "120.50");
                phone.Tap("Continue");
                Assert.True(phone.WaitUntil(s => s.Contains("Receipt 2 of 2"), Wait), phone.Render());
                // 120.5 equals the first receipt's 120.50 on the same date, so it is refused as a
                // duplicate.
                TypeInto(phone, "entry", "120.5");   // the first receipt again, same date
                phone.Tap("Continue");
                Assert.True(phone.WaitUntil(s => s.Contains("already added a receipt with this amount"), Wait), phone.Render());
                TypeInto(phone, "entry", "80");
                phone.Tap("Continue");
                TapWhen(phone, "Continue");          // funding source
                TapWhen(phone, "check [ ]");
                phone.Tap("Continue");
                TapWhen(phone, "Submit claim");
                // Submitting asks for an SMS code. The back end records each code it sends, so the
                // test reads the latest one from SentSms.
                Assert.True(phone.WaitUntil(s => s.Contains("Code"), Wait), phone.Render());
                var code = _backend.Host.Store.SentSms.Last().Code;
                TypeInto(phone, "entry", code);
                phone.Tap("Submit");
                Assert.True(phone.WaitUntil(s => s.Contains("Claim number"), Wait), phone.Render());
                // The claim ID comes from the app's user state and must match the number on
                // screen.
                var claimId = app.User.Claim.ClaimID;
                Assert.Contains($"Claim number {claimId}", phone.Render());
                var user = _backend.Host.Store.FindUser("jcitizen");
                var history = user.Claims.Single(c => c.ClaimId == claimId);
                // The history total is the sum of both receipts: 120.50 + 80 = 200.50.
                Assert.Equal(200.50m, history.TotalClaimAmount);
                Assert.Equal(2, history.ClaimItems.Length);
                var stored = _backend.Host.Store.State.SubmittedClaims.Single(c => c.Claim.ClaimID == claimId);
                Assert.Equal(2, stored.Images.Count);
                // Both stored images equal the PNG byte for byte: gallery photos are sent
                // unchanged.
                Assert.All(stored.Images.Values, image => Assert.Equal(Png, image));
                phone.Tap("Done");
                // Done leads back to the dashboard, and the app drops the finished submission.
                Assert.True(phone.WaitUntil(s => s.Contains("[Make a claim]") && !s.Contains("Claim number"), Wait), phone.Render());
                Assert.Null(app.User.CurrentSubmission);
                Assert.Empty(phone.Errors);
            }
        }

        [Fact]
        public void A_receipt_taken_with_the_camera_is_saved_upright_as_a_JPEG_and_sent_with_the_claim()
        {
            using (var phone = StartSignedIn("jcitizen", "Secret#2024"))
            {
                // What the phone's camera sees: a landscape receipt, red on its left half and blue on its right.
                var seen = new SKBitmap(40, 30);
                // Draws the picture the fake camera returns: 40 × 30, red, with the right half (x
                // 20 to 40) painted blue.
                using (var canvas = new SKCanvas(seen))
                using (var blue = new SKPaint { Color = SKColors.Blue })
                {
                    canvas.Clear(SKColors.Red);
                    canvas.DrawRect(20, 0, 20, 30, blue);
                }
                var picture = Path.Combine(_data, "camera.jpg");
                // Saved as a JPEG at quality 90, then handed to the phone as its next camera shot.
                File.WriteAllBytes(picture, SKImage.FromBitmap(seen).Encode(SKEncodedImageFormat.Jpeg, 90).ToArray());
                phone.SetCameraPicture(picture);
                TapWhen(phone, "Living expenses");
                TapWhen(phone, "Bills and utilities");
                TapWhen(phone, "Continue");
                TapWhen(phone, "Continue");
                TapWhen(phone, "Take photo");
                // Cancelling the first photo asks whether to discard the claim, and "Keep claim"
                // stays on it.
                TapWhen(phone, "[Cancel]");          // the first photo: cancelling would discard the claim
                TapWhen(phone, "Keep claim");
                // Storage that can't be written (a file where the photos' folder goes): the claim says the photo wasn't added.
                var app = (App)phone.Application;
                // Replaces the photos' folder with a plain file of the same path, so saving the
                // shot must fail.
                var folder = app.DeviceInfo.GetFullPath(Constants.ImageOptions.Directory);
                if (Directory.Exists(folder))
                    Directory.Delete(folder);
                File.WriteAllText(folder, "");
                TapWhen(phone, "[image Lolly]");     // the shutter
                Assert.True(phone.WaitUntil(s => s.Contains("The photo could not be added."), Wait), phone.Render());
                // Removes the blocking file so the next shot can be saved.
                File.Delete(folder);
                TapWhen(phone, "Take photo");
                TapWhen(phone, "[image Lolly]");
                Assert.True(phone.WaitUntil(s => s.Contains("IMG_"), Wait), phone.Render());
                // Reads the saved file back by the active receipt's single image name, from the
                // same folder.
                var saved = File.ReadAllBytes(app.DeviceInfo.GetFullPath(Constants.ImageOptions.Directory, app.User.CurrentSubmission.ActiveReceipt.Images.Single().FileName));
                using (var codec = SKCodec.Create(new SKMemoryStream(saved)))
                using (var photo = SKBitmap.Decode(saved))
                {
                    Assert.Equal(SKEncodedImageFormat.Jpeg, codec.EncodedFormat);
                    // The 40 × 30 landscape shot is stored as 30 × 40.
                    Assert.Equal((30, 40), (photo.Width, photo.Height));
                    // Turned a quarter clockwise: the left half is on top.
                    Assert.True(photo.GetPixel(15, 5).Red > photo.GetPixel(15, 5).Blue && photo.GetPixel(15, 35).Blue > photo.GetPixel(15, 35).Red);
                }
                phone.Tap("Continue");
                Assert.True(phone.WaitUntil(s => s.Contains("Receipt 1 of 1"), Wait), phone.Render());
                TypeInto(phone, "entry", "33.40");
                phone.Tap("Continue");
                TapWhen(phone, "Continue");
                TapWhen(phone, "check [ ]");
                phone.Tap("Continue");
                TapWhen(phone, "Submit claim");
                Assert.True(phone.WaitUntil(s => s.Contains("Code"), Wait), phone.Render());
                TypeInto(phone, "entry", _backend.Host.Store.SentSms.Last().Code);
                phone.Tap("Submit");
                Assert.True(phone.WaitUntil(s => s.Contains("Claim number"), Wait), phone.Render());
                var stored = _backend.Host.Store.State.SubmittedClaims.Single(c => c.Claim.ClaimID == app.User.Claim.ClaimID);
                // The upload sends the saved file unchanged.
                Assert.Equal(saved, stored.Images.Values.Single());
                Assert.Empty(phone.Errors);
            }
        }

        /// <summary>A one-receipt claim of the given amount, as far as its review page.</summary>
        static void ReachClaimDetails(AndroidDevice phone, string amount)
        {
            // Uses the gallery photo that StartSignedIn placed, and stops on the review page with
            // "Submit claim" showing.
            TapWhen(phone, "Living expenses");
            TapWhen(phone, "Bills and utilities");
            TapWhen(phone, "Continue");
            TapWhen(phone, "Continue");
            TapWhen(phone, "Choose from library");
            TapWhen(phone, "receipt.png");
            Assert.True(phone.WaitUntil(s => s.Contains("IMG_"), Wait), phone.Render());
            phone.Tap("Continue");
            Assert.True(phone.WaitUntil(s => s.Contains("Receipt 1 of 1"), Wait), phone.Render());
            TypeInto(phone, "entry", amount);
            phone.Tap("Continue");
            TapWhen(phone, "Continue");
            TapWhen(phone, "check [ ]");
            phone.Tap("Continue");
            Assert.True(phone.WaitUntil(s => s.Contains("Submit claim"), Wait), phone.Render());
        }

        /// <summary>
        /// Counts the user's claim history in the store; a rise means a claim was recorded.
        /// </summary>
        int ClaimsOf(string userID) => _backend.Host.Store.FindUser(userID).Claims.Count;

        [Fact]
        public void A_wrong_SMS_code_is_refused_and_the_claim_is_not_sent()
        {
            using (var phone = StartSignedIn("jcitizen", "Secret#2024"))
            {
                var claims = ClaimsOf("jcitizen");
                ReachClaimDetails(phone, "45.10");
                phone.Tap("Submit claim");
                Assert.True(phone.WaitUntil(s => s.Contains("Code"), Wait), phone.Render());
                var code = _backend.Host.Store.SentSms.Last().Code;
                // Picks a code that surely differs from the one sent: 111111 if the sent code is
                // 000000, else 000000.
                TypeInto(phone, "entry", code == "000000" ? "111111" : "000000");
                phone.Tap("Submit");
                Assert.True(phone.WaitUntil(s => s.Contains("The code is incorrect."), Wait), phone.Render());
                phone.Tap("Ok");
                // Ok leads back to the review page with the code page gone.
                Assert.True(phone.WaitUntil(s => s.Contains("Submit claim") && !s.Contains("Code"), Wait), phone.Render());
                Assert.Equal(claims, ClaimsOf("jcitizen"));
                // The submission is kept, so the user can submit again.
                Assert.NotNull(((App)phone.Application).User.CurrentSubmission);
            }
        }

        [Fact]
        public void Photos_that_cannot_be_uploaded_end_on_the_error_page_and_the_claim_is_discarded()
        {
            using (var phone = StartSignedIn("jcitizen", "Secret#2024"))
            {
                var claims = ClaimsOf("jcitizen");
                ReachClaimDetails(phone, "61.00");
                var app = (App)phone.Application;
                // The photo is gone from the phone before it is sent: every upload attempt fails.
                foreach (var file in Directory.GetFiles(app.DeviceInfo.GetFullPath(Constants.ImageOptions.Directory)))
                    File.Delete(file);
                // Tapped after the photo files are deleted, so the claim header can still be sent
                // but its images can't.
                phone.Tap("Submit claim");
                Assert.True(phone.WaitUntil(s => s.Contains("Code"), Wait), phone.Render());
                TypeInto(phone, "entry", _backend.Host.Store.SentSms.Last().Code);
                phone.Tap("Submit");
                // The app ends on its upload error page.
                Assert.True(phone.WaitUntil(s => s.Contains("We couldn't upload your claim"), Wait), phone.Render());
                // The history count is unchanged, so no claim was recorded.
                Assert.Equal(claims, ClaimsOf("jcitizen"));
                var sent = _backend.Host.Store.State.SubmittedClaims.Last();
                // The back end keeps the header of this claim as its last submitted claim, marked
                // Failed.
                Assert.Equal(ClaimStatus.Failed, sent.Status);
                Assert.Equal(app.User.Claim.ClaimID, sent.Claim.ClaimID);
            }
        }
    }
}

/*
 * Runs a claim upload from header submission through image upload to finalisation, and keeps the
 * bound progress values in step. StartUpload resets every substantiation item to Pending and sends
 * the claim header. When the header succeeds, the server's claim replaces the local one, and an
 * IUploadImages uploader is given each item that is not yet Complete. Image results arrive through
 * ImageUploadComplete, which re-queues failures until a limit is reached and calls EndUpload once
 * every image is done. EndUpload stops the uploader and asks the service to finalise or discard
 * the claim, and the finalise handler then opens either the submitted page or the error page.
 * CancelUpload and image completions share uploadLock and the uploader, finaliseAction, canRetry
 * and timing fields.
 */
using System;
using System.Linq;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.ClaimService;
using QUALERIO.Mobile.Services;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class ClaimUploadViewModel : ContentViewsViewModel
    {
        /// <summary>
        /// The uploader stays null until the header succeeds and is cleared again by EndUpload.
        /// While it is null, ImageUploadComplete ignores results, so anything that arrives after a
        /// cancel or a finalise is dropped.
        /// </summary>
        IUploadImages uploader;
        /// <summary>
        /// DoUpload and DoFinalise set this from their argument. The completion handlers only
        /// re-authenticate on an "unauthorized" error while it is true.
        /// </summary>
        bool canRetry;
        /// <summary>
        /// CancelUpload and ImageUploadComplete both hold this monitor, so a cancel cannot run
        /// EndUpload in the middle of a completion's bookkeeping.
        /// </summary>
        object uploadLock = new object() {};

        public ClaimUploadViewModel(Command cancelCommand) : base(NavButtons.NONE)
        {
            uploader = null;

            // This runs in the constructor, so app.User.Claim and app.User.CurrentSubmission must
            // already be set, or it throws.
            SetProgressText();
        }

        public string Title
        {
            get { return CMS.GetValue("Claim", "UploadTitle"); }
        }

        public string Message
        {
            get { return CMS.GetValue("Claim", "UploadMessage"); }
        }


        /// <summary>
        /// Each bindable property setter below returns early on an equal value, which skips both
        /// SetValue and the explicit change notification.
        /// </summary>
        public static readonly BindableProperty MessageVisibleProperty =
                BindableProperty.Create<ClaimUploadViewModel, bool>(p => p.MessageVisible, true, BindingMode.TwoWay);
        public bool MessageVisible
        {
            get { return (bool)GetValue(MessageVisibleProperty); }
            set
            {
                if (MessageVisible == value)
                {
                    return;
                }

                SetValue(MessageVisibleProperty, value);
                OnPropertyChanged("MessageVisible");
            }
        }

        public static readonly BindableProperty UploadCompleteProperty =
                BindableProperty.Create<ClaimUploadViewModel, bool>(p => p.UploadComplete, false, BindingMode.TwoWay);
        public bool UploadComplete
        {
            get { return (bool)GetValue(UploadCompleteProperty); }
            set
            {
                if (UploadComplete == value)
                {
                    return;
                }

                SetValue(UploadCompleteProperty, value);
                OnPropertyChanged("UploadComplete");
            }
        }

        public static readonly BindableProperty ProgressTextProperty =
                BindableProperty.Create<ClaimUploadViewModel, string>(p => p.ProgressText, string.Empty, BindingMode.TwoWay);
        public string ProgressText
        {
            get { return (string)GetValue(ProgressTextProperty); }
            set
            {
                if (String.Equals(ProgressText, value, StringComparison.Ordinal))
                {
                    return;
                }

                SetValue(ProgressTextProperty, value);
                OnPropertyChanged("ProgressText");
            }
        }

        public static readonly BindableProperty ProgressColorProperty =
                BindableProperty.Create<ClaimUploadViewModel, Color>(p => p.ProgressColor, Color.Default, BindingMode.TwoWay);
        public Color ProgressColor
        {
            get { return (Color)GetValue(ProgressColorProperty); }
            set
            {
                if (ProgressColor == value)
                {
                    return;
                }

                SetValue(ProgressColorProperty, value);
                OnPropertyChanged("ProgressColor");
            }
        }

        public static readonly BindableProperty UploadProgressProperty =
                BindableProperty.Create<ClaimUploadViewModel, double>(p => p.UploadProgress, 0.0, BindingMode.TwoWay);
        public double UploadProgress
        {
            get { return (double)GetValue(UploadProgressProperty); }
            set
            {
                if (UploadProgress == value)
                {
                    return;
                }

                SetValue(UploadProgressProperty, value);
                OnPropertyChanged("UploadProgress");
            }
        }

        /// <summary>
        /// ImagesUploaded is a plain field rather than a bindable property. Its setter also raises
        /// UploadInProgress because that property is derived from it.
        /// </summary>
        int _imagesUploaded;
        public int ImagesUploaded
        {
            get { return _imagesUploaded; }
            private set
            {
                if (_imagesUploaded == value)
                {
                    return;
                }

                _imagesUploaded = value;
                OnPropertyChanged("UploadInProgress");
                OnPropertyChanged("ImagesUploaded");
            }
        }

        public bool UploadInProgress
        {
            // The result is true while fewer items are counted complete than the submission's
            // image total: for example, 2 of 3 gives true and 3 of 3 gives false. It is false when
            // there is no current submission.
            get { return app.User.CurrentSubmission != null && (ImagesUploaded < app.User.CurrentSubmission.TotalImageCount); }
        }

        /// <summary>
        /// The method recounts Complete items on every call instead of keeping a running total, so
        /// resets and re-queued items are reflected. Example: 1 complete item with TotalImageCount
        /// 4 gives UploadProgress 0.25 and the text "1 of 4 images completed".
        /// </summary>
        public void SetProgressText()
        {
            int complete = 0;

            foreach (ClaimSubstantiationItem item in app.User.Claim.Substantiation)
            {
                if (item.Status == SubstantiationStatus.Complete)
                {
                    complete++;
                }
            }

            ImagesUploaded = complete;
            UploadProgress = (double)ImagesUploaded / (double)app.User.CurrentSubmission.TotalImageCount;

            // UploadComplete is set to true only after a successful finalise. At that point the
            // cancel button and the message are hidden for good.
            if (UploadComplete)
            {
                ProgressColor = Constants.QUALERIOUploadCompleteColor;
                ProgressText = "Upload completed";
                CancelButtonVisible = false;
                MessageVisible = false;
            }
            else
            {
                ProgressColor = Constants.QUALERIOTextColor;
                ProgressText = String.Format("{0} of {1} images completed", ImagesUploaded, app.User.CurrentSubmission.TotalImageCount);
            }
        }

        /// <summary>
        /// The uploader is stopped and dropped before finalising, so later image callbacks fail the
        /// uploader null check and change nothing.
        /// </summary>
        void EndUpload(ClaimFinaliseAction action)
        {
            if (uploader != null)
            {
                uploader.EndUpload();
                uploader = null;
            }

            // The completion handler reads this value. Only Finalise leads on to the submitted
            // page; a successful Discard leaves the screen unchanged.
            finaliseAction = action;
            DoFinalise(true);
        }
		ClaimFinaliseAction finaliseAction;

        /// <summary>
        /// Each call uses a new service instance with the handler attached, and the start time is
        /// recorded so the call duration can be logged.
        /// </summary>
        void DoFinalise(bool retry)
        {
            canRetry = retry;
            ClaimSubmissionService service = new ClaimSubmissionService();
            service.FinaliseClaimSubmissionCompleteEvent += FinaliseClaimSubmissionCompleteEvent;
			finaliseStartTime = DateTime.Now;
            service.FinaliseClaimSubmission(app.User.Account, app.User.Claim.ClaimID, finaliseAction);
        }
		DateTime finaliseStartTime;
		DateTime uploadStartTime;

        /// <summary>
        /// If the upload already finished, the method goes straight to the submitted page.
        /// Otherwise it zeroes the retry count and marks every item Pending, so all images are sent
        /// again.
        /// </summary>
        public void StartUpload()
        {
            if (UploadComplete)
            {
                app.PushPage(AppSubPage.CLAIM_SUBMITTED);
            }
            else
            {
                app.User.CurrentSubmission.ImageRetryCount = 0;

                foreach (ClaimSubstantiationItem item in app.User.Claim.Substantiation)
                {
                    item.Status = SubstantiationStatus.Pending;
                }

                SetProgressText();
                DoUpload(true);
            }
        }

        /// <summary>
        /// Only the header goes out here. Images are queued later, in the header handler, once the
        /// server has accepted the claim.
        /// </summary>
        void DoUpload(bool retry)
        {
            canRetry = retry;
            ClaimSubmissionService service = new ClaimSubmissionService();
            service.SubmitClaimHeaderCompleteEvent += SubmitClaimHeaderCompleteEvent;
			submitStartTime = DateTime.Now;
            service.SubmitClaimHeader(app.User.Account, app.User.Claim);
        }
		DateTime submitStartTime;

        void FinaliseClaimSubmissionCompleteEvent(object sender, FinaliseClaimSubmissionCompletedEventArgs e)
        {
            bool error = false;
            string errorMsg = null;

            if (e.Error != null)
            {
                // The error message is lower-cased before comparison. When it reads "unauthorized"
                // and a retry is still allowed, the handler re-authenticates and reruns
                // DoFinalise, then returns without logging this call.
                if (canRetry && e.Error.Message.ToLower() == "unauthorized")
                {
                    UserService.ReTryAuthenticate(DoFinalise);
                    return;
                }
                else
                {
                    app.LogError(e.Error, "");
                    error = true;
                    errorMsg = string.Format("Claim Finalise Error: an error occurred submitting the claim. {0}", e.Error);
                }
            }
            else if (!e.Result)
            {
                error = true;
                errorMsg = "Claim Finalise Error: Finalise call failed.";
            }

			// The duration runs from finaliseStartTime and is logged as "OK" or "Error" together
			// with the operation name.
			DateTime finaliseEndTime = DateTime.Now;
			TimeSpan spanOfCall = finaliseEndTime - finaliseStartTime;
			double numberOfMillisecondsInCall = spanOfCall.TotalMilliseconds;

			string callResult = "OK";
			if (error)
			{
				callResult = "Error";
			}
			app.LogServiceCall("WCFServiceCall", "FinaliseClaimSubmission", numberOfMillisecondsInCall, callResult);

            if (error)
            {
                // Error handling runs on the main thread. It reports each attachment's file name
                // and byte count to analytics, with a duration measured from submitStartTime,
                // which covers the whole flow from header to finalise. It then records
                // LastClaimFailure and shows the upload error page, and any exception along the
                // way is logged and swallowed.
                Device.BeginInvokeOnMainThread(() =>
                    {
                        try
                        {
							System.Collections.Generic.List<Models.ClaimAttachmentItem> attachments = new System.Collections.Generic.List<Models.ClaimAttachmentItem>();
							foreach (ClaimSubstantiationItem item in app?.User?.Claim?.Substantiation)
							{
                                attachments.Add(new Models.ClaimAttachmentItem(item.FileName, item.SubstantiationByteCount));
							}
							DateTime endTime = DateTime.Now;
							TimeSpan spanOfSubmit = endTime - submitStartTime;
							double numberOfMillisecondsSubmit = spanOfSubmit.TotalMilliseconds;
							Mobile.Helpers.Logging.TrackClaimResultInAnalytics(attachments, false, "Classic", errorMsg, numberOfMillisecondsSubmit);
							app.LogError(errorMsg, null);
                            AppSettings.LastClaimFailure = DateUtil.CurrentDateTime;
                            app.ReplaceMainPage(app.Page.GetPage(AppSubPage.CLAIM_UPLOAD_ERROR));
                        }
                        catch (Exception ex)
                        {
                            Logging.Log(ex, LogLevel.Debug);
                        }
                    });
            }
            else
            {
                // After a successful Discard nothing further happens here.
                if (finaliseAction == ClaimFinaliseAction.Finalise)
                {
                    // UploadComplete is set before SetProgressText so the refresh shows the
                    // completed colour and text and hides the cancel button.
                    UploadComplete = true;
                    SetProgressText();

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Delay for a while to allow progress to update
                        Device.StartTimer(TimeSpan.FromMilliseconds(1500), () =>
                        {
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                app.PushPage(AppSubPage.CLAIM_SUBMITTED);
                            });
                            // Returning false makes the timer fire only once.
                            return false;
                        });

                        try
                        {
                            System.Collections.Generic.List<Models.ClaimAttachmentItem> attachments = new System.Collections.Generic.List<Models.ClaimAttachmentItem>();
                            foreach (ClaimSubstantiationItem item in app?.User?.Claim?.Substantiation)
                            {
                                attachments.Add(new Models.ClaimAttachmentItem(item.FileName, item.SubstantiationByteCount));
                            }
                            DateTime endTime = DateTime.Now;
                            TimeSpan spanOfSubmit = endTime - submitStartTime;
                            double numberOfMillisecondsSubmit = spanOfSubmit.TotalMilliseconds;
                            Mobile.Helpers.Logging.TrackClaimResultInAnalytics(attachments, true, "Classic", errorMsg, numberOfMillisecondsSubmit);
                        }
                        catch (Exception ex)
                        {
                            Logging.Log(ex, LogLevel.Debug);
                        }
                    });
                }
            }
        }

        /// <summary>
        /// The checks run in this order: transport error, null result, service offline, claim not
        /// submitted. The whole body sits in a try block, so an unexpected exception also ends on
        /// the error page.
        /// </summary>
        void SubmitClaimHeaderCompleteEvent(object sender, SubmitClaimHeaderCompletedEventArgs e)
        {
            bool error = false;
            string errorMsg = null;

			try
			{
				if (e.Error != null)
				{
					// This matches the finalise handler: on an "unauthorized" error it
					// re-authenticates once and reruns DoUpload, without logging this call.
					if (canRetry && e.Error.Message.ToLower() == "unauthorized")
					{
						UserService.ReTryAuthenticate(DoUpload);
						return;
					}
					else
					{
						error = true;
						errorMsg = string.Format("Claim Submit Error: an error occurred submitting the claim. {0}", e.Error);
					}
				}
				else if (e.Result == null)
				{
					error = true;
					errorMsg = "Claim Submit Error: No result returned from claim submission.";
				}
				else if (!e.Result.ServiceOnline)
				{
					error = true;
					errorMsg = string.Format("Claim Submit Error: Service offline returned from claim submission. {0}", e.Result.ServiceOfflineMessage);
				}
				else if (!e.Result.ClaimSubmitted)
				{
					error = true;
					errorMsg = "Claim Submit Error: Submission failed.";
				}

				DateTime endTime = DateTime.Now;
				TimeSpan spanOfCall = endTime - submitStartTime;
				double numberOfMillisecondsInCall = spanOfCall.TotalMilliseconds;

				string callResult = "OK";
				if (error)
				{
					callResult = "Error";
				}
				app.LogServiceCall("WCFServiceCall", "SubmitClaimHeader", numberOfMillisecondsInCall, callResult);

				if (error)
				{
					Device.BeginInvokeOnMainThread(() =>
						{
							try
							{
								System.Collections.Generic.List<Models.ClaimAttachmentItem> attachments = new System.Collections.Generic.List<Models.ClaimAttachmentItem>();
								foreach (ClaimSubstantiationItem item in app?.User?.Claim?.Substantiation)
								{
									attachments.Add(new Models.ClaimAttachmentItem(item.FileName, item.SubstantiationByteCount));
								}
								DateTime finaliseEndTime = DateTime.Now;
								TimeSpan spanOfSubmit = finaliseEndTime - submitStartTime;
								double numberOfMillisecondsSubmit = spanOfSubmit.TotalMilliseconds;
								Mobile.Helpers.Logging.TrackClaimResultInAnalytics(attachments, false, "Classic", errorMsg, numberOfMillisecondsSubmit);
								app.LogError(errorMsg, null);
                                AppSettings.LastClaimFailure = DateUtil.CurrentDateTime;
                                app.ReplaceMainPage(app.Page.GetPage(AppSubPage.CLAIM_UPLOAD_ERROR));
							}
							catch (Exception ex)
							{
								Logging.Log(ex, LogLevel.Debug);
							}
						});
				}
				else
				{
					// The server's claim replaces the local one, and its ClaimID is the one used
					// for every image upload. Only items that are not Complete are queued.
					app.User.Claim = e.Result.Claim;
					uploadStartTime = DateTime.Now;
					// The uploader is fetched as the global instance and handed this view model,
					// the app and the claim ID before any image is added.
					uploader = DependencyService.Get<IUploadImages>(DependencyFetchTarget.GlobalInstance);
					uploader.Init(this, app, app.User.Claim.ClaimID);

					foreach (ClaimSubstantiationItem item in app.User.Claim.Substantiation)
					{
						if (item.Status != SubstantiationStatus.Complete)
							uploader.AddImage(app, app.User.Claim.ClaimID, item);
					}

					uploader.BeginUpload();
				}
			}
			catch (Exception ex)
			{
				Logging.Log(ex, LogLevel.Debug);

				Device.BeginInvokeOnMainThread(() =>
				{
					app.LogError(ex.Message, ex.StackTrace);

                    AppSettings.LastClaimFailure = DateUtil.CurrentDateTime;
                    app.ReplaceMainPage(app.Page.GetPage(AppSubPage.CLAIM_UPLOAD_ERROR));
				});
			}
        }

        /// <summary>
        /// Cancelling under the lock finalises with Discard and drops the uploader, so completions
        /// still in flight are ignored.
        /// </summary>
        public void CancelUpload()
        {
            System.Threading.Monitor.Enter(uploadLock);

            try
            {
                EndUpload(ClaimFinaliseAction.Discard);
            }
            finally
            {
                System.Threading.Monitor.Exit(uploadLock);
            }
        }

        /// <summary>
        /// This posts the result to the main thread, so callers on other threads reach
        /// ImageUploadComplete there, where it changes bound properties and navigates.
        /// </summary>
        public void ImageUploadCompleteAsync(string filename, bool isError, string errorMsg)
        {
            Device.BeginInvokeOnMainThread(() => ImageUploadComplete(filename, isError, errorMsg));
        }

        public void ImageUploadComplete(string filename, bool isError, string errorMsg)
        {
			string uploadResult = "OK";
            System.Threading.Monitor.Enter(uploadLock);
            try
            {
				DateTime endTime = DateTime.Now;
				TimeSpan spanOfCall = endTime - uploadStartTime;
				double numberOfMillisecondsInCall = spanOfCall.TotalMilliseconds;

				if (isError)
				{
					uploadResult = "Error";
				}
				// The duration is measured from uploadStartTime, which is set once when the image
				// batch starts, not per image.
				app.LogServiceCall("WCFServiceCall", "FinaliseClaimSubmission", numberOfMillisecondsInCall, uploadResult);

                // Results are ignored once EndUpload has cleared the uploader or when there is no
                // claim.
                if (app.User.Claim != null && uploader != null)
                {
                    // Results are matched to items by file name, and the first match is used.
                    ClaimSubstantiationItem substItem = app.User.Claim.Substantiation.FirstOrDefault(x => x.FileName == filename);

                    if (substItem != null)
                    {
                        if (isError)
                        {
                            app.LogError(errorMsg, null);
                            // The retry count is kept for the whole submission, not per image. For
                            // example, with MaxFailedImageUploads at 3, any three failures across
                            // all images end the upload.
                            app.User.CurrentSubmission.ImageRetryCount++;

                            if (app.User.CurrentSubmission.ImageRetryCount >= app.Settings.MaxFailedImageUploads)
                            {
                                // The claim is discarded on the server. The error page follows
                                // after a short delay so the progress display can settle.
                                EndUpload(ClaimFinaliseAction.Discard);
                                AppSettings.LastClaimFailure = DateUtil.CurrentDateTime;

                                // Delay for a while to allow progress to update
                                Device.StartTimer(TimeSpan.FromMilliseconds(1500), () =>
                                {
                                    Device.BeginInvokeOnMainThread(() =>
                                    {
                                        app.ReplaceMainPage(app.Page.GetPage(AppSubPage.CLAIM_UPLOAD_ERROR));
                                    });
                                    return false;
                                });
                            }
                            else
                            {
                                uploader.AddImage(app, app.User.Claim.ClaimID, substItem); // re-add at the end of the queue
                            }
                        }
                        else
                        {
                            substItem.Status = isError ? SubstantiationStatus.Error : SubstantiationStatus.Complete;
                            // The item is marked Complete and the progress is recounted. If this
                            // was the last image, for example the third of 3, UploadInProgress
                            // turns false and the claim is finalised.
                            SetProgressText();

							if (!UploadInProgress)
							{
							    EndUpload(ClaimFinaliseAction.Finalise);
							}
                        }
                    }
                    else
                    {
                        // An unknown file name is only logged; no status or progress changes.
                        app.LogError(string.Format("Image Upload Error: ImageUploadComplete called for non-existent filename '{0}'.", filename), null);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(uploadLock);
            }
        }
    }
}

/*
 * Runs SMS code verification. SendSms asks UserService to text a code, and its completion handler
 * opens a code-entry page; a code entered there flows through OnAuthCodeEntered into ValidateSms
 * and then to the service's validation call. Results come back only through the service's
 * completed events wired in the constructor, so both public methods return before any outcome is
 * known. OnLoader, OnSend and OnValidate report progress and results to subscribers, each raised
 * on the main thread. IsCalledFromModal chooses modal or normal navigation for both pushing and
 * popping the code page, so it must be set before SendSms and stay the same until validation
 * completes.
 */
using QUALERIO.Mobile.Services;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public class SmsHelper
    {
        public delegate void OnLoaderEventHandler(OnLoaderEventArgs args);
        public event OnLoaderEventHandler OnLoader;

        public delegate void OnValidateEventHandler(OnValidateEventArgs args);
        public event OnValidateEventHandler OnValidate;

        public delegate void OnSendEventHandler(OnSendEventArgs args);
        public event OnSendEventHandler OnSend;

        /// <summary>
        /// Resolved from Application.Current on each access, and null if the current application is
        /// not an App.
        /// </summary>
        protected static App App => Application.Current as App;

        private readonly UserService _userService;

        /// <summary>
        /// These are expression-bodied properties, so each message is looked up again through
        /// CMS.GetValue on every read.
        /// </summary>
        public string SmsSendError => CMS.GetValue("Errors", "SmsSendError");
        public string SmsValidationError => CMS.GetValue("Errors", "SmsValidationError");
        public string SmsInvalidError => CMS.GetValue("Errors", "SmsInvalidError");
        public string SmsExpiredError => CMS.GetValue("Errors", "SmsExpiredError");
        public string SmsServiceError => CMS.GetValue("Errors", "SmsServiceError");
        public string SmsUnknownError => CMS.GetValue("Errors", "SmsUnknownError");

        public string SmsAuthMessage => CMS.GetValue("Claim", "SMSAuthMessage");

        public bool IsCalledFromModal { get; set; }

        public SmsHelper()
        {
            // Subscribed once per helper instance, so each service completion of this instance
            // reaches the handlers below.
            _userService = new UserService();
            _userService.SendSmsCompletedEvent += SendSmsCompletedEvent;
            _userService.ValidateSmsCompletedEvent += ValidateSmsCompletedEvent;
        }

        #region "PUBLIC"

        /// <summary>
        /// Declared async void so UI code can fire it without awaiting. Nothing in the try is
        /// awaited, so the catch sees only exceptions thrown before the service call returns; it
        /// hides the loader it just showed.
        /// </summary>
        public async void SendSms()
        {
            try
            {
                ShowLoader(true);
                _userService?.SendSms(App.DeviceContext, App.User.Account.UserID);
            }
            catch (System.Exception ex)
            {
                ShowLoader(false);
                App.LogError($"{SmsSendError} {ex.Message} {ex.StackTrace}");
                await App.DisplayAlert("Error", SmsSendError, "Ok");
            }
        }

        /// <summary>
        /// A null, empty or whitespace code does nothing: no loader, no service call and no
        /// OnValidate event. Spaces are stripped from the stored mobile number, so "04 12 34"
        /// becomes "041234", and a missing number is sent as an empty string.
        /// </summary>
        public async void ValidateSms(string authCode)
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(authCode))
                {
                    var mobNo = (App.User.Employee.MobilePhoneNumber ?? "").Replace(" ", "");

                    // The account ID, not the UserID used by SendSms, is sent in its string form
                    // as the login identifier.
                    var loginID = App.User.Account.ID;
                    var loginGuid = loginID.ToString();

                    ShowLoader(true);
                    _userService?.ValidateSms(App.DeviceContext, loginGuid, mobNo, authCode);
                }
            }
            catch (System.Exception ex)
            {
                ShowLoader(false);
                App.LogError($"{SmsValidationError} {ex.Message} {ex.StackTrace}");
                await App.DisplayAlert("Error", SmsValidationError, "Ok");
            }
        }

        #endregion "PUBLIC"

        #region "PRIVATE METHODS"

        /// <summary>
        /// Hides the loader first, then moves result handling to the main thread because it pushes
        /// pages and shows alerts. Exceptions inside, including any from reading e.Result, go to
        /// App.PreventCrash instead of escaping the async lambda.
        /// </summary>
        public void SendSmsCompletedEvent(object sender, DigitalWallet.Services.Mobile.SendSmsCompletedEventArgs e)
        {
            ShowLoader(false);
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                    var result = e.Result.Result;

                    if (result == QUALERIO.RexxOnline.Mobile.Entities.SendSmsResultType.Sent)
                    {
                        var page = new SmsAuthCodeContentPage();
                        // A code entered on the page comes back to OnAuthCodeEntered, which starts
                        // validation.
                        page.ViewModel.AuthCodeEntered += OnAuthCodeEntered;

                        if (IsCalledFromModal)
                        {
                            await App.PushFromModalStack(page);
                        }
                        else
                        {
                            App.PushPage(page);
                        }

                        // Raised after the push, so subscribers run with the code page already on
                        // screen.
                        OnSend?.Invoke(new OnSendEventArgs { SendSmsResultType = result });
                    }
                    else
                    {
                        // Results without a case below keep this bare prefix. For example,
                        // InvalidNumber yields "SMS not sent - Invalid number.".
                        var errorText = "SMS not sent";

                        switch (result)
                        {
                            case QUALERIO.RexxOnline.Mobile.Entities.SendSmsResultType.MobileNotRegistered:
                                errorText += " - Mobile number not registered.";
                                break;

                            case QUALERIO.RexxOnline.Mobile.Entities.SendSmsResultType.InvalidNumber:
                                errorText += " - Invalid number.";
                                break;

                            case QUALERIO.RexxOnline.Mobile.Entities.SendSmsResultType.NotAuthorised:
                                errorText += " - Not authorized.";
                                break;

                            case QUALERIO.RexxOnline.Mobile.Entities.SendSmsResultType.NoAccount:
                                errorText += " - No account found.";
                                break;

                            case QUALERIO.RexxOnline.Mobile.Entities.SendSmsResultType.NotSet:
                                errorText += " - Service not available.";
                                break;

                            case QUALERIO.RexxOnline.Mobile.Entities.SendSmsResultType.InternalError:
                                errorText += " - Unknown error";
                                break;
                        }

                        // Subscribers hear of the failure before the alert is shown and awaited.
                        OnSend?.Invoke(new OnSendEventArgs { SendSmsResultType = result });

                        App.LogError(errorText);
                        await App.DisplayAlert("SMS Error", errorText, "Ok");
                    }
                }
                catch (System.Exception ex)
                {
                    App.PreventCrash(ex);
                }
            });
        }

        /// <summary>
        /// Follows the same pattern as the send handler: loader off, handling on the main thread,
        /// and exceptions passed to App.PreventCrash.
        /// </summary>
        public void ValidateSmsCompletedEvent(object sender, DigitalWallet.Services.Mobile.ValidateSmsCompletedEventArgs e)
        {
            ShowLoader(false);
            Device.BeginInvokeOnMainThread(async () =>
            {
                try
                {
                var result = e.Result.Result;

                // On success the code page is popped the same way it was pushed, and OnValidate
                // then reports IsValid true.
                if (result == QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResultType.Valid)
                {
                    if (IsCalledFromModal)
                    {
                        await App.PopFromModalStack();
                    }
                    else
                    {
                        App.PopPage();
                    }

                    OnValidate?.Invoke(new OnValidateEventArgs { IsValid = true });
                }
                else
                {
                    // Starting from the general validation message means any result without a case
                    // below still shows that text.
                    var errorText = SmsValidationError;

                    switch (result)
                    {
                        case QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResultType.Invalid:
                            errorText = SmsInvalidError;
                            break;

                        case QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResultType.Expired:
                            errorText = SmsExpiredError;
                            break;

                        case QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResultType.NotSet:
                            errorText = SmsServiceError;
                            break;

                        case QUALERIO.RexxOnline.Mobile.Entities.ValidateSmsResultType.InternalError:
                            errorText = SmsUnknownError;
                            break;
                    }

                    App.LogError(errorText);

                    // The failure is reported from the callback passed with the alert. That
                    // callback posts back to the main thread, pops the code page and raises
                    // OnValidate with IsValid false and the chosen message.
                    await App.DisplayAlert("Error", errorText, "Ok", () =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            if (IsCalledFromModal)
                            {
                                await App.PopFromModalStack();
                            }
                            else
                            {
                                App.PopPage();
                            }

                            OnValidate?.Invoke(new OnValidateEventArgs { IsValid = false, Error = errorText });
                        });
                    });
                }
                }
                catch (System.Exception ex)
                {
                    App.PreventCrash(ex);
                }
            });
        }

        #endregion "PRIVATE METHODS"

        #region "PRIVATE HELPER METHODS"

        /// <summary>
        /// Marshals to the main thread so OnLoader subscribers can update UI whichever thread calls
        /// this, including the service completion handlers.
        /// </summary>
        private void ShowLoader(bool show)
        {
            Device.BeginInvokeOnMainThread(() => OnLoader?.Invoke(new OnLoaderEventArgs
            {
                Show = show
            }));
        }

        #endregion "PRIVATE HELPER METHODS"

        #region "EVENT HANDLERS"

        /// <summary>
        /// Links the code page's AuthCodeEntered event to ValidateSms, which ignores blank codes.
        /// </summary>
        public void OnAuthCodeEntered(object sender, AuthCodeEventArgs args)
        {
            ValidateSms(args.AuthCode);
        }

        #endregion "EVENT HANDLERS"
    }
}

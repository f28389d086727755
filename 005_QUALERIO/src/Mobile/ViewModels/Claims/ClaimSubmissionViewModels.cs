using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using QUALERIO.Mobile.Apis;
using QUALERIO.Mobile.Helpers;
using QUALERIO.Mobile.SecurityServiceReference;
using QUALERIO.RexxOnline.Mobile.Entities;
using QUALERIO.Mobile.Services;
using Xamarin.Forms;
using FundingSource = QUALERIO.Mobile.Resources.AppText.ClaimsFundingSource;

namespace QUALERIO.Mobile.ViewModels.Claims
{
    /// <summary>The claim's total against the balance of the benefits it is paid from; the user continues to the declaration.</summary>
    public class ClaimsFundingSourceViewModel : BaseViewModel
    {
        public ClaimsFundingSourceViewModel()
        {
            ContinueCommand = new Command(() =>
            {
                App.User.CurrentSubmission.ClearDeleteInvalidatedUIState(Submission.SubmissionState.CLAIM_FUNDING_SOURCE);
                App.PushPage(AppPage.SUBMISSION_DECLARATION);
            });
        }

        double Total => App.User.CurrentSubmission.TotalAmount;

        decimal Balance => App.User.CurrentBenefitGroup?.Available ?? 0;

        public string TotalClaimAmountText => $"{FundingSource.TotalClaimAmountText} {NumberHelper.ToAuFormat(Total)}";

        public string BalanceText => $"{FundingSource.SummaryText} {NumberHelper.ToAuFormat((double)Balance)}";

        public bool IsInsufficientFunds => (decimal)Total > Balance;

        public string InsufficientFundsText => FundingSource.InsufficentSalaryPackagingFundsText;

        public string ContinueText => FundingSource.ContinueButtonText;

        public ICommand ContinueCommand { get; }

        /// <summary>The benefits the claim is paid from, with their balances, as the back end groups them.</summary>
        public string FundingBenefitsText { get; private set; }

        public override void Init()
        {
            var client = new SecurityServiceClient(ApiConfig.Binding("SecurityService"), ApiConfig.Endpoint("SecurityService"));
            client.GetBenefitsByGroupCompleted += (s, e) =>
            {
                if (e.Error != null)
                {
                    App.LogError(e.Error, "GetBenefitsByGroup");
                    return;
                }
                var benefits = App.User.CurrentPackage?.Benefits ?? new Benefit[0];
                FundingBenefitsText = string.Join("\n", e.Result.Select(g => benefits.FirstOrDefault(b => b.ID == g.BenefitByGroupId))
                    .Where(b => b != null).Select(b => $"{b.Name}: {NumberHelper.ToAuFormat((double)b.Balance)}"));
            };
            client.GetBenefitsByGroupAsync(App.User.Account, App.User.CurrentBenefitGroup?.ID ?? 0);
        }
    }

    /// <summary>The benefit group's claim declaration, which the user accepts before the claim is reviewed and sent.</summary>
    public class SubmissionDeclarationViewModel : BaseViewModel
    {
        public SubmissionDeclarationViewModel()
        {
            AcceptCommand = new Command(Accept);
        }

        public string DeclarationText => App.User.ClaimDeclaration().Declaration;

        public bool Accepted
        {
            get => App.User.SubmissionDeclarationChecked;
            set
            {
                if (value != App.User.SubmissionDeclarationChecked)
                    App.User.ToggleSubmissionDeclaration();
                HasError = false;
            }
        }

        public string ErrorMessage => CMS.GetValue("Claim", "DeclarationNotAcceptedError");

        public ICommand AcceptCommand { get; }

        public override void Init()
        {
            Title = App.User.CurrentSubmission?.CMSBenefitGroup?.Title;
        }

        /// <summary>The accepted declaration is sent to the back end with the employee and employer it is made for.</summary>
        void Accept()
        {
            if (!Accepted)
            {
                HasError = true;
                return;
            }
            var package = App.User.CurrentPackage;
            var service = new ClaimSubmissionService();
            service.SendClaimDeclarationCompleteEvent += (s, e) =>
            {
                if (e.Error != null || !e.Result)
                    App.LogError(e.Error?.Message ?? "The declaration was not accepted by the back end.", "SendClaimDeclaration");
            };
            service.SendClaimDeclaration(App.User.Account, package.EmployeeID, package.Employer.ID, package.SourceType, App.User.ClaimDeclaration());
            App.PushPage(AppPage.CLAIM_DETAILS);
        }
    }

    /// <summary>
    /// The claim as it will be sent: its receipts and total. Submitting asks for the SMS code sent to the user's mobile;
    /// once it is valid the upload starts (after a warning when on mobile data, unless the user hid it).
    /// </summary>
    public class ClaimDetailsViewModel : BaseViewModel
    {
        SmsHelper sms;

        public ClaimDetailsViewModel()
        {
            SubmitCommand = new Command(Submit);
            FilesCommand = new Command(() => App.PushPage(AppSubPage.FILE_LIST));
        }

        Submission Submission => App.User.CurrentSubmission;

        public List<string> Receipts => Submission.Receipts.Select((r, i) =>
            $"Receipt {i + 1}: {NumberHelper.ToAuFormat(r.Amount)} on {r.Date:dd/MM/yyyy}, {r.Images.Count} photo(s)").ToList();

        public string TotalText => $"Total {NumberHelper.ToAuFormat(Submission.TotalAmount)}";

        public ICommand SubmitCommand { get; }

        public ICommand FilesCommand { get; }

        public override void Init()
        {
            Title = App.User.CurrentSubmission?.CMSBenefitGroupItem?.Title;
        }

        void Submit()
        {
            if (IsBusy)
                return;
            App.User.Claim = null;
            sms = new SmsHelper();
            sms.OnLoader += e => IsBusy = e.Show;
            sms.OnValidate += e =>
            {
                if (!e.IsValid)
                    return;
                if (App.DeviceInfo?.IsCellularConnection == true && !App.User.DontShowCellularWarningPage)
                    App.PushPage(AppSubPage.CELLULAR_WARNING);
                else
                    App.PushPage(AppPage.CLAIM_UPLOAD);
            };
            sms.SendSms();
        }
    }

    /// <summary>The code the back end sent by SMS, entered by the user and handed to whoever asked for it.</summary>
    public class SmsAuthCodeViewModel : BaseViewModel
    {
        public event EventHandler<AuthCodeEventArgs> AuthCodeEntered;

        public SmsAuthCodeViewModel()
        {
            SubmitCommand = new Command(() => AuthCodeEntered?.Invoke(this, new AuthCodeEventArgs { AuthCode = AuthCode?.Trim() }));
        }

        public string Message
        {
            get
            {
                var digits = new string((App.User.Employee?.MobilePhoneNumber ?? "").Where(char.IsDigit).ToArray());
                return string.Format(CMS.GetValue("Claim", "SMSAuthMessage"), digits.Length > 3 ? digits.Substring(digits.Length - 3) : digits);
            }
        }

        public string AuthCode { get; set; }

        public ICommand SubmitCommand { get; }
    }

    /// <summary>Warns that the photos will be uploaded over mobile data; the user may hide the warning from now on.</summary>
    public class CellularWarningViewModel : BaseViewModel
    {
        public CellularWarningViewModel()
        {
            ContinueCommand = new Command(() => App.PushPage(AppPage.CLAIM_UPLOAD));
        }

        public string Message => CMS.GetValue("Claim", "CellularWarningMessage");

        public bool DontShowAgain
        {
            get => App.User.DontShowCellularWarningPage;
            set
            {
                if (value != App.User.DontShowCellularWarningPage)
                    App.User.ToggleShowCellularWarningPage();
            }
        }

        public ICommand ContinueCommand { get; }
    }

    /// <summary>The upload failed: the claim is dropped and the user goes back to the home page.</summary>
    public class UploadErrorViewModel : BaseViewModel
    {
        public UploadErrorViewModel()
        {
            DoneCommand = new Command(() =>
            {
                App.User.ClearClaimSubmission();
                App.ReplaceMainPage(App.Page.GetPage(AppPage.HOME_PAGE));
            });
        }

        public string Message => CMS.GetValue("Claim", "UploadErrorMessage");

        public ICommand DoneCommand { get; }
    }

    /// <summary>The claim's photo files with their sizes.</summary>
    public class FileListViewModel : BaseViewModel
    {
        public List<string> Files => App.User.CurrentSubmission.Receipts
            .SelectMany((r, i) => r.Images.Select(image => $"Receipt {i + 1}: {image.FileName} ({image.FileSize} bytes)")).ToList();

        public string TotalText => $"{App.User.CurrentSubmission.TotalImageCount} photo(s), {App.User.CurrentSubmission.TotalImageSize} bytes";
    }

    /// <summary>Why the user can't claim: no benefits, or no account to pay claims into.</summary>
    public class NoClaimViewModel : BaseViewModel
    {
        public string Message { get; set; }

        public ICommand DoneCommand => new Command(() => App.PopPage());
    }
}

using System.Windows.Input;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>"What you can claim" for the chosen category, with "don't show this again" for it.</summary>
    public class ClaimHelpViewModel : ContentViewsViewModel
    {
        public ClaimHelpViewModel() : base(NavButtons.NONE)
        {
            ProceedCommand = new Command(() => app.ShowPhotoHelpPage());
        }

        public string Title => app.User.CurrentSubmission?.CMSBenefitGroupItem?.Title ?? CMS.GetValue("Claim", "ClaimHelpTitle");

        public WebViewSource Message => app.WebVewSource(CMS.GetValue($"BenefitGroupItem-{app.User.CurrentSubmission?.BenefitGroupID}-{app.User.CurrentSubmission?.BenefitGroupItemID}", "WhatYouCanClaim"));

        public string ProceedText => CMS.GetValue("Claim", "ProceedButtonText");

        public string DontShowMessage => "Don't show this again";

        public ICommand ProceedCommand { get; }

        /// <summary>Checked when the help is hidden for this category; a change hides or shows it again.</summary>
        public bool IsShow
        {
            get => !app.User.ShowClaimHelpDisplay();
            set
            {
                if (value == IsShow)
                    return;
                app.User.ToggleClaimHelpDisplay();
                SetCheckboxColor();
            }
        }

        public Color CheckboxColor => IsShow ? Constants.QUALERIOUploadCompleteColor : Color.Transparent;

        public void SetCheckboxColor()
        {
            OnPropertyChanged(nameof(IsShow));
            OnPropertyChanged(nameof(CheckboxColor));
        }
    }
}

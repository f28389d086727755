using System.Windows.Input;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    /// <summary>Tips for a good receipt photo, with "don't show this again"; proceeding goes to the claim's images.</summary>
    public class PhotoHelpViewModel : ContentViewsViewModel
    {
        public PhotoHelpViewModel() : base(NavButtons.NONE)
        {
            ProceedCommand = new Command(() => app.PushPage(AppPage.CLAIM_IMAGES));
        }

        public string Title => CMS.GetValue("Claim", "PhotoHelpTitle");

        public string ProceedText => CMS.GetValue("Claim", "ProceedButtonText");

        public ICommand ProceedCommand { get; }

        /// <summary>Checked when the tips are hidden; a change hides or shows them again.</summary>
        public bool IsShow
        {
            get => !app.User.ShowPhotoHelpPage;
            set
            {
                if (value == IsShow)
                    return;
                app.User.ToggleShowPhotoHelpPage();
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

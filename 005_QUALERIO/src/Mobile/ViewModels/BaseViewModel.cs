using QUALERIO.Mobile.Helpers;
using QUALERIO.RexxOnline.Mobile.Entities;
using Xamarin.Forms;

namespace QUALERIO.Mobile.ViewModels
{
    /// <summary>
    /// Base of the pages' view models: the app, the title, the busy and error state with its status message and
    /// animation, and the page's Init/OnAppearing calls. Properties raise PropertyChanged (PropertyChanged.Fody).
    /// </summary>
    public class BaseViewModel : ObservableObject
    {
        public App App => Application.Current as App;

        public string Title { get; set; }

        public bool IsBusy { get; set; }

        public bool HasError { get; set; }

        public string StatusMessage { get; set; }

        public string AnimationFile { get; set; }

        public bool IsEvrarex => App?.BrandType != BrandType.ZalroDor;

        /// <summary>Called once, when the page is created.</summary>
        public virtual void Init()
        {
        }

        /// <summary>Called each time the page appears.</summary>
        public virtual void OnAppearing()
        {
        }

        public void ShowError(string message, string animationFile)
        {
            StatusMessage = message;
            AnimationFile = animationFile;
            HasError = true;
            IsBusy = false;
        }

        public void SetNotBusy()
        {
            IsBusy = false;
        }
    }
}

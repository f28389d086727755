namespace QUALERIO.Mobile.ViewModels
{
    // InfoViewModel: PageManager names its page ids; the view model and the ids come with the information pages' issue.
    public partial class InfoViewModel
    {
        public enum InfoPage
        {
        }
    }
}

namespace QUALERIO.Mobile.ViewModels
{
    // InstructionsViewModel: PageManager names its page ids; the view model and the ids come with the information pages' issue.
    public partial class InstructionsViewModel
    {
        public enum InstructionsPage
        {
        }
    }
}

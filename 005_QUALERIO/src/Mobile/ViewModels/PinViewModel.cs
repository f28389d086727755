namespace QUALERIO.Mobile.ViewModels
{
    // PinViewModel: PageManager names its entry types; the view model itself comes with the PIN job's issue.
    public partial class PinViewModel
    {
        public enum PinEntryType
        {
            NewPin,
            OldPin,
            Authenticate
        }
    }
}

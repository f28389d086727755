namespace QUALERIO.Mobile
{
    /// <summary>Adds a mobile number (the phone-number page, on mobile).</summary>
    public class AddMobileNumberContentPage : ContentPages.ProfileAddPhoneNumberPage
    {
    }
}

/*
 * Support and settings actions numbered implicitly from zero in declaration order, so inserting a
 * member shifts the number of every member after it.
 */
namespace QUALERIO.Mobile.Enums
{
    public enum eSupportOptions
    {
        ReportCardLostOrStolen,
        WalletFaqsAndPinReveal,
        ManagePriorityOfFunds,
        ActivateCard,
        ChangeCardPIN,
        ContactUsCall,
        VisitOurWebsite,
        ContactUsNavigate,
        ChangeAppPin,
        EditNickname,
        LegalAndDisclosure,
        Privacy,
        Disclaimer,
        AppInfo,
        Logout,
        Unregister
    }
}

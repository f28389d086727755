/*
 * Holds the values passed with app events: whether a loader is shown, a validation result with its
 * error text, the outcome of sending an SMS, and an entered authentication code.
 */
using QUALERIO.RexxOnline.Mobile.Entities;

namespace QUALERIO.Mobile
{
    public class OnLoaderEventArgs
    {
        public bool Show { get; set; }
    }

    public class OnValidateEventArgs
    {
        public bool IsValid { get; set; }
        public string Error { get; set; }
    }

    public class OnSendEventArgs
    {
        public SendSmsResultType SendSmsResultType { get; set; }
    }

    /// <summary>The code the user entered on the SMS code page.</summary>
    public class AuthCodeEventArgs : System.EventArgs
    {
        public string AuthCode { get; set; }
    }
}

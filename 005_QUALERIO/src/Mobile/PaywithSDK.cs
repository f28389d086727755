/*
 * An error record with error text, details and source, plus a listener that holds separate
 * callbacks for success with user details and for errors.
 */
using System;

namespace QUALERIO.Mobile
{
    public class ErrorDetails
    {
        public string Error { get; set; }

        public string Details { get; set; }

        public string Source { get; set; }
    }

    public class PaywithSDKListener
    {
        public Action<UserDetails> OnSuccess { get; set; }

        public Action<ErrorDetails> OnError { get; set; }
    }
}

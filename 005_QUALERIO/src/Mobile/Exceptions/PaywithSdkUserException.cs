/*
 * Exception that can carry a ResponseString alongside the usual message and inner exception; none
 * of the constructors set that property, so it has to be assigned after construction.
 */
using System;

namespace QUALERIO.Mobile.Exceptions
{
    public class PaywithSdkUserException : Exception
    {
        public PaywithSdkUserException() : base()
        {
        }

        public PaywithSdkUserException(string message) : base(message)
        {

        }

        public PaywithSdkUserException(string message, Exception exception)
            : base(message, exception)
        {

        }
        public string ResponseString { get; set; }
    }
}

using System;

namespace MoXamarinSdk.Models
{
    /// <summary>
    /// A failed merchant-offers call: the native error's status code and message, as a .NET exception.
    /// </summary>
    public class MoSdkError : Exception
    {
        public int StatusCode { get; }

        public MoSdkError(int statusCode, string message) : base(message)
        {
            StatusCode = statusCode;
        }
    }
}

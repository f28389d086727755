/*
 * An Exception that also carries the IPayError fields with public setters; with no constructor
 * defined, its Message is the base Exception default.
 */
using System;

namespace Privara.Sdk
{
    public class PayStatusError : Exception, IPayError
    {
        public string Reason { get; set; }
        public PayProvider Provider { get; set; }
        public int Resolution { get; set; }
        public string Action { get; set; }
        public bool IsResolution { get; set; }
        public bool IsProviderUnavailable { get; set; }
        public string UnavailableReason { get; set; }
    }
}

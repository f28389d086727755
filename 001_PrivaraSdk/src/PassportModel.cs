/*
 * Settable implementation of IPassport; Expiry stays null until a date is assigned.
 */
using System;

namespace Privara.Sdk
{
    public class PassportModel : IPassport
    {
        public DateTime? Expiry { get; set; }
        public string IssuingCountry { get; set; }
        public string Number { get; set; }
    }
}

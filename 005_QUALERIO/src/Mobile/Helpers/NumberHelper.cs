using System.Globalization;

namespace QUALERIO.Mobile.Helpers
{
    public static class NumberHelper
    {
        static readonly CultureInfo AuCulture = new CultureInfo("en-AU");

        /// <summary>An amount as Australian currency text, e.g. 1234.5 gives "$1,234.50".</summary>
        public static string ToAuFormat(double amount) => amount.ToString("C2", AuCulture);
    }
}

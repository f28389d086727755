/*
 * Portable money value: an amount as a double plus a currency code.
 */
namespace Privara.Sdk
{
    public class CurrencyModel : ICurrency
    {
        public double Amount { get; set; }
        public string Code { get; set; }
    }
}

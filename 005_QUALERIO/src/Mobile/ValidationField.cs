/*
 * Flags naming bank fields to validate; powers of two let them combine, so AccountName plus Bsb
 * gives 5.
 */
using System;

namespace QUALERIO.Mobile
{
    [Flags]
    public enum ValidationField
    {
        None = 0,
        AccountName = 1,
        AccountNumber = 2,
        Bsb = 4
    }
}

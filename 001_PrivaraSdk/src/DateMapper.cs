/*
 * Converts between Java Date, which counts milliseconds from the Unix epoch, and nullable
 * DateTime, and passes null through in both directions.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Java.Util;

namespace Privara.Sdk
{
    [SuppressMessage("ReSharper", "PossibleInvalidOperationException")]
    static class DateMapper
    {
        public static DateTime? Map(Date model)
        {
            if (model == null)
            {
                return null;
            }
            var utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // The result is in UTC; a Time of 86400000 gives the epoch plus one day.
            return utc.AddMilliseconds(model.Time);
        }

        public static Date Map(DateTime? model)
        {
            if (model == null)
            {
                return null;
            }
            var utc = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

            // ToUniversalTime treats an Unspecified kind as local time, and the cast to long drops
            // any fraction of a millisecond.
            return new Date((long) model.Value.ToUniversalTime().Subtract(utc).TotalMilliseconds);
        }
    }
}

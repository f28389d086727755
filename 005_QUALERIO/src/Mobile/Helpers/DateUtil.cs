using System;
using System.Globalization;
using QUALERIO.Mobile.Resources.AppText;

namespace QUALERIO.Mobile.Helpers
{
    /// <summary>
    /// The app's "now": the system date, unless the debug setting OverrideSystemDate asks for the overridden one.
    /// </summary>
    public static class DateUtil
    {
        public static DateTime CurrentDateTime => AppSettings.OverrideSystemDate ? AppSettings.OverriddenSystemDate : DateTime.Now;

        /// <summary>
        /// True while now lies in the CMS period (CapTracker's start and end dates, in its date format) in which deductions
        /// cannot be put on hold; false when the period is not set or does not parse.
        /// </summary>
        public static bool IsCapTrackerPutDeductionsOnHoldInUnavailablePeriod
        {
            get
            {
                var format = CapTracker.PutDeductionsOnHoldUnavailableDateFormat;
                if (string.IsNullOrEmpty(format)
                    || !DateTime.TryParseExact(CapTracker.PutDeductionsOnHoldUnavailableStartDate, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out var start)
                    || !DateTime.TryParseExact(CapTracker.PutDeductionsOnHoldUnavailableEndDate, format, CultureInfo.InvariantCulture, DateTimeStyles.None, out var end))
                    return false;
                var now = CurrentDateTime;
                return now >= start && now <= end;
            }
        }
    }
}

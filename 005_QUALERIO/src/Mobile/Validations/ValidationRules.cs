using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace QUALERIO.Mobile.Validations
{
    public class IsNotBlank<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value) => !string.IsNullOrWhiteSpace(value as string);
    }

    /// <summary>Letters, digits, spaces and the marks a bank account's name may hold, up to 32 characters.</summary>
    public class ValidAccountNameRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value) => value is string val && Regex.IsMatch(val.Trim(), @"^[A-Za-z0-9 &'\-.,/]{1,32}$");
    }

    /// <summary>An account number: 4 to 10 digits.</summary>
    public class ValidAccountNumberRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value) => value is string val && Regex.IsMatch(val.Trim(), @"^\d{4,10}$");
    }

    public class LengthRangeRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }
        public int MinLength { get; set; }
        public int MaxLength { get; set; }

        public bool Check(T value)
        {
            var length = (value as string)?.Trim().Length ?? 0;
            return length >= MinLength && length <= MaxLength;
        }
    }

    public class IsWholeNumberRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value) => value is string val && val.Trim().Length > 0 && val.Trim().All(char.IsDigit);
    }

    /// <summary>A value that has been given: not its type's default (no date chosen, nothing picked, not accepted).</summary>
    public class IsSetRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value) => !EqualityComparer<T>.Default.Equals(value, default(T));
    }

    /// <summary>A date the user has chosen: after the earliest a date picker takes (the date it shows when it has none).</summary>
    public class IsDateChosenRule : IValidationRule<DateTime>
    {
        public string ValidationMessage { get; set; }

        public bool Check(DateTime value) => value > (DateTime)Xamarin.Forms.DatePicker.MinimumDateProperty.DefaultValue;
    }

    /// <summary>An amount of money above zero, as typed (a "$" and thousands separators allowed).</summary>
    public class IsPositiveAmountRule<T> : IValidationRule<T>
    {
        public string ValidationMessage { get; set; }

        public bool Check(T value) => Amount(value as string) > 0;

        public static decimal Amount(string text)
            => decimal.TryParse((text ?? "").Replace("$", "").Replace(",", "").Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out var amount) ? amount : 0;
    }

    /// <summary>A date, when there is one, that is not before the date Start gives.</summary>
    public class IsNotBeforeRule : IValidationRule<DateTime?>
    {
        public string ValidationMessage { get; set; }

        public Func<DateTime> Start { get; set; }

        public bool Check(DateTime? value) => !value.HasValue || value.Value.Date >= Start().Date;
    }
}

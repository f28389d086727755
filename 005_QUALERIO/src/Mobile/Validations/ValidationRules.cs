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
}

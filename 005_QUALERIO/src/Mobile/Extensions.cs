/*
 * Small helpers for display text, Base64 encoding, case-insensitive comparison and user id checks,
 * plus a trigger action that tells listeners which tagged button was pressed. They keep no state
 * apart from two shared precompiled regular expressions.
 */
using QUALERIO.Mobile.Resources.AppText;
using System;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace QUALERIO.Mobile
{
    public static class StringExtensions
    {
        /// <summary>
        /// A null or empty format falls back to the app's default currency format, so callers can
        /// pass nothing and still get a consistent display.
        /// </summary>
        public static string ToCurrencyDisplay(this decimal value, string format = null)
        {
            if (string.IsNullOrEmpty(format))
            {
                format = StringFormatting.DefaultCurrencyFormat;
            }

            return value.ToString(format);
        }

        public static string ToYesNoText(this bool val)
        {
            return val ? "Yes" : "No";
        }

        /// <summary>
        /// Null or empty input gives an empty string instead of an exception; other text is encoded
        /// as UTF-8 bytes before Base64.
        /// </summary>
        public static string Base64Encode(this string plainText)
        {
            if (string.IsNullOrEmpty(plainText))
                return "";

            var plainTextBytes = Encoding.UTF8.GetBytes(plainText);
            return Convert.ToBase64String(plainTextBytes);
        }

        /// <summary>
        /// Compares using the current culture, ignoring case; two nulls count as equal.
        /// </summary>
        public static bool EqualsIgnoreCase(this string value, string other)
        {
            return string.Equals(value, other, StringComparison.CurrentCultureIgnoreCase);
        }

        /// <summary>
        /// Each pattern matches any character outside its allowed set, so IsClassicUserId is true
        /// only when no such character exists; an empty string therefore passes.
        /// </summary>
        static Regex ClassicUserId = new Regex(@"[^[*A-Za-z0-9]");
        static Regex ClassicUserIdWithSpaces = new Regex(@"[^[*A-Za-z0-9\s]");
        public static bool IsClassicUserId(this string value, bool ignoreSpaces = false)
        {
            var regex = ignoreSpaces ? ClassicUserIdWithSpaces : ClassicUserId;
            return !regex.IsMatch(value);
        }
    }

    /// <summary>
    /// Placed on a visual element's trigger; elements that are not buttons are ignored.
    /// </summary>
    public class ButtonTriggerAction : TriggerAction<VisualElement>
    {
        public string Tag { get; set; }
        protected override void Invoke(VisualElement visual)
        {
            var zBtn = visual as Button; 
            if (zBtn == null)
            {
                return;
            }
            // Broadcasts "SetButtonSelected" with the pressed button as sender and Tag as the
            // payload, so subscribers can tell which button was chosen.
            MessagingCenter.Send<object, string>(zBtn, "SetButtonSelected", Tag);
        }
    }
}

// Stand-in for DarkIce.Toolkit.Core's string extensions: IsNullOrEmpty, IsNullOrWhiteSpace, FormatWith.
namespace DarkIce.Toolkit.Core.Extensions
{
    /// <summary>
    /// Thin extension wrappers over string.IsNullOrEmpty, IsNullOrWhiteSpace and Format.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNullOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }

        public static string FormatWith(this string format, params object[] args)
        {
            return string.Format(format, args);
        }
    }
}

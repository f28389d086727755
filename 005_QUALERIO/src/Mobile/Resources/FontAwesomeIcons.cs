/*
 * Named glyph strings for the Font Awesome icon font; each constant is one private-use code point
 * that shows as an icon only in a label that uses that font.
 */
namespace QUALERIO.Mobile.Resources
{
    public static class FontAwesomeIcons
    {
        public const string edit = "\uf044";
        public const string trash_alt = "\uf2ed";
        public const string chevron_left = "\uf053";
		public const string chevron_right = "\uf054";
		public const string chevron_down = "\uf078";
		public const string chevron_up = "\uf077";
		public const string plus = "\uf067";
		public const string check = "\uf00c";
        public const string dollar_sign = "\uf155";
        /// <summary>
        /// times and close hold the same code point because hex escapes ignore letter case, so
        /// either name gives the same glyph.
        /// </summary>
        public const string times = "\uf00D";
        public const string filter = "\uf0b0";
        public const string location_arrow = "\uf124";
        public const string paper_plane = "\uf1d8";
        public const string close = "\uF00D";
        public const string question_circle = "\uF059";
        public const string circle_xmark = "\uF057";
        public const string info_circle = "\uF05A";
        public const string eye_slash = "\uF070";
        public const string eye = "\uF06E";
    }
}

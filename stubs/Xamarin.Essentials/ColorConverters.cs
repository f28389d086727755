// Stand-in for Xamarin.Essentials.ColorConverters: the hex colour parser that 001's display mappers call.
using System;
using System.Drawing;
using System.Globalization;

namespace Xamarin.Essentials
{
	public static class ColorConverters
	{
		/// <summary>Parses #RGB, #ARGB, #RRGGBB or #AARRGGBB (the '#' optional); alpha defaults to opaque.</summary>
		public static Color FromHex (string hex)
		{
			if (hex == null)
				throw new ArgumentNullException (nameof (hex));
			var digits = hex.Trim ().TrimStart ('#');
			if (digits.Length == 3 || digits.Length == 4) {
				var expanded = new char [digits.Length * 2];
				for (int i = 0; i < digits.Length; i++)
					expanded [2 * i] = expanded [2 * i + 1] = digits [i];
				digits = new string (expanded);
			}
			if ((digits.Length != 6 && digits.Length != 8) || !uint.TryParse (digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
				throw new ArgumentException ($"'{hex}' is not a hex colour.", nameof (hex));
			if (digits.Length == 6)
				value |= 0xFF000000;
			return Color.FromArgb (unchecked ((int) value));
		}
	}
}

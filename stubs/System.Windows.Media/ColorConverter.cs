// Stand-in for WPF's System.Windows.Media.ColorConverter, which doesn't run under Mono: only
// ConvertFromString, accepting the colour names and the #RGB, #ARGB, #RRGGBB and #AARRGGBB forms
// and throwing FormatException on anything else. The colour comes back as a System.Drawing.Color,
// whose table of known colours gives the names.
using System;
using System.Drawing;
using System.Globalization;

namespace System.Windows.Media
{
    public class ColorConverter
    {
        public static object ConvertFromString(string value)
        {
            string text = value == null ? string.Empty : value.Trim();
            if (text.StartsWith("#", StringComparison.Ordinal))
            {
                return FromHex(text.Substring(1), value);
            }

            var named = Color.FromName(text);
            if (!named.IsKnownColor || named.IsSystemColor)
            {
                throw Invalid(value);
            }
            return named;
        }

        private static Color FromHex(string digits, string value)
        {
            uint number;
            if (!uint.TryParse(digits, NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out number))
            {
                throw Invalid(value);
            }

            switch (digits.Length)
            {
                case 3:
                    return Color.FromArgb(255, Nibble(number, 2), Nibble(number, 1), Nibble(number, 0));
                case 4:
                    return Color.FromArgb(Nibble(number, 3), Nibble(number, 2), Nibble(number, 1), Nibble(number, 0));
                case 6:
                    return Color.FromArgb((int)(number | 0xFF000000));
                case 8:
                    return Color.FromArgb((int)number);
                default:
                    throw Invalid(value);
            }
        }

        /// <summary>
        /// One hex digit of a short form, repeated to fill a byte: F gives 255.
        /// </summary>
        private static int Nibble(uint number, int position)
        {
            return (int)((number >> (4 * position)) & 0xF) * 0x11;
        }

        private static FormatException Invalid(string value)
        {
            return new FormatException(string.Format("'{0}' is not a colour.", value));
        }
    }
}

// Stand-in for Xamarin.Essentials (ColorConverters): colours from "#RRGGBB" or "#AARRGGBB".
using System;
using System.Drawing;
using System.Globalization;

namespace Xamarin.Essentials
{
    public static class ColorConverters
    {
        public static Color FromHex(string hex)
        {
            var digits = hex.TrimStart('#');
            var value = uint.Parse(digits, NumberStyles.HexNumber, CultureInfo.InvariantCulture);

            switch (digits.Length)
            {
                case 6:
                    return Color.FromArgb(unchecked((int)(0xFF000000 | value)));
                case 8:
                    return Color.FromArgb(unchecked((int)value));
                // Unlike Xamarin.Essentials, which expands the short #RGB and #ARGB forms, this
                // stub sends them here and throws.
                default:
                    throw new ArgumentException($"Not a colour: {hex}", nameof(hex));
            }
        }
    }
}

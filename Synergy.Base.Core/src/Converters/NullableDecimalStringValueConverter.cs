/*
 * Formats a boxed decimal as text for a binding and parses text back to a decimal; a null value
 * shows as blank.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Synergy.Base.Core.Converters
{
    public class NullableDecimalStringValueConverter : IMvxValueConverter
    {
        /// <summary>
        /// Same as the decimal converter except zero is shown as "0" or "0.00" rather than blank;
        /// only null is blank.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var output = string.Empty;
            if (value != null)
            {
                var number = (decimal)value;
                // A null parameter acts as 0, which gives default formatting; 2 gives two
                // decimals, e.g. 1.5 gives "1.50"; any other int leaves the output empty, and a
                // non-int parameter throws on the cast.
                var index = parameter != null ? (int)parameter : 0;
                switch (index)
                {
                    case 0:
                        output = number.ToString();
                        break;
                    case 2:
                        output = number.ToString("0.00");
                        break;
                    default:
                        break;
                }
            }
            return output;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var output = new decimal();
            // Parsing uses the current culture, not the culture argument; null or unparseable text
            // yields 0 rather than null.
            if (value != null && decimal.TryParse(value.ToString(), out decimal num))
            {
                output = num;
            }
            return output;
        }
    }
}

/*
 * Formats a decimal for display and parses edited text back for MvvmCross bindings; Convert
 * expects a boxed decimal and an optional boxed int format parameter.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Synergy.Base.Core.Converters
{
    public class DecimalStringValueConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var output = string.Empty;
            if (value != null)
            {
                var number = (decimal)value;
                // Parameter 0 or none uses the default ToString, 2 forces two decimals (3.5
                // becomes "3.50"), and any other value leaves the output empty.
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
                // Zero always displays as empty, whatever the format.
                if (number == decimal.Zero) output = string.Empty;
            }
            return output;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var output = new decimal();
            // A null value or text that fails to parse with the current culture yields 0.
            if (value != null && decimal.TryParse(value.ToString(), out decimal num))
            {
                output = num;
            }
            return output;
        }
    }
}

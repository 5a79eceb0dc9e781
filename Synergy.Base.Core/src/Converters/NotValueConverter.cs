/*
 * Inverts a boolean binding in both directions. A null value gives true when converting and false
 * when converting back, so the two directions differ for null.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Synergy.Base.Core.Converters
{
    public class NotValueConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var output = true;
            if (value != null) output = !(bool)value;
            return output;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var output = false;
            if (value != null) output = !(bool)value;
            return output;
        }
    }
}

/*
 * Picks the image path to bind: the value's string form when it is non-empty, otherwise the
 * converter parameter as a fallback, or an empty string when neither is given. Converting back is
 * not supported.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Synergy.Base.Core.Converters
{
    public class ImageUrlPathValueConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var file = value != null ? value.ToString() : null;

            if (string.IsNullOrEmpty(file))
            {
                file = (parameter != null) ? parameter.ToString() : string.Empty;
            }

            return file;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

/*
 * Turns a bound formatted-string value into displayable text by building it and taking its span; a
 * null value gives an empty string.
 */
using System;
using Plugin.CrossFormattedText;

namespace Synergy.Base.Droid.Converters
{
    public class FormattedTextValueConverter : MvvmCross.Converters.IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // This is a direct cast, so a non-null value of any other type throws
                // InvalidCastException.
                return ((Plugin.CrossFormattedText.Abstractions.FormattedString)value).Build().Span();
            }
            
            return string.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

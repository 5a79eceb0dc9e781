/*
 * Lower-cases any bound value's string form, for use as a resource name; a null value passes
 * through as null.
 */
using System;
using MvvmCross.Converters;

namespace Synergy.Base.Droid.Converters
{
    public class ResourceNameToLowerCaseValueConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // ToString is called first, so non-string values also convert; for example,
            // MenuOutlets becomes menuoutlets under the current culture.
            return value.ToString().ToLower();
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new System.NotImplementedException();
        }
    }
}

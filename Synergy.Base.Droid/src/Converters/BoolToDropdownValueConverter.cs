/*
 * Maps a bound bool to an image resource name: false gives the down-arrow name and true gives the
 * up-arrow name, each with the res: prefix.
 */
using System;
using MvvmCross.Converters;

namespace Synergy.Base.Droid.Converters
{
    public class BoolToDropdownValueConverter : MvxValueConverter<bool, string>
    {
        protected override string Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!value)
            {
                return "res:ArrowDown";
            }
            return "res:ArrowUp";
        }
    }
}

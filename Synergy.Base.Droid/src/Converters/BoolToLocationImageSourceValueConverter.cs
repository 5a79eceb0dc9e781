/*
 * Maps a bound bool to an image resource name: false gives the disabled location pin and true
 * gives the outlets menu image, each with the res: prefix.
 */
using System;
using MvvmCross.Converters;

namespace Synergy.Base.Droid.Converters
{
    public class BoolToLocationImageSourceValueConverter : MvxValueConverter<bool, string>
    {
        protected override string Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!value)
            {
                return "res:LocationPinDisabled";
            }
            return "res:MenuOutlets";
        }
    }
}

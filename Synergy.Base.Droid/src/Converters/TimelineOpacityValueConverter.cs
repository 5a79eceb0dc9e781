/*
 * Maps a bound bool to an opacity: false gives 1.0, which is fully opaque, and true gives 0.0,
 * which is fully transparent.
 */
using System;
using MvvmCross.Converters;

namespace Synergy.Base.Droid.Converters
{
    public class TimelineOpacityValueConverter : MvxValueConverter<bool, float>
    {
        protected override float Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!value)
            {
                return 1.0f;
            }

            return 0.0f;
        }
    }
}

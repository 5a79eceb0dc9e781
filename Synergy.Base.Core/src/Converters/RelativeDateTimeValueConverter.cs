/*
 * Turns a DateTime into a short English phrase relative to the current local time, such as "5
 * minutes ago" or "yesterday", and shows "Never" for a null value; converting back is not
 * supported.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Synergy.Base.Core.Converters
{
    public class RelativeDateTimeValueConverter : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string result;

            if (value != null)
            {
                DateTime date = (DateTime)value;
                // DateTime.Now is local time and subtraction ignores DateTime.Kind, so a UTC value
                // would be off by the zone offset.
                var diff = DateTime.Now.Subtract(date);
                var seconds = diff.TotalSeconds;
                // Thresholds are checked in ascending order and the first match wins; a future
                // date gives negative seconds and shows "just now". For example 90 minutes is 5400
                // seconds and shows "1 hour ago", 3 hours 20 minutes shows "3 hours ago", and 20
                // days shows "2 weeks ago".
                if (seconds < 60)
                    result = "just now";
                else if (seconds < 3600)
                    result = $"{diff.Minutes} minutes ago";
                else if (seconds < 7200)
                    result = "1 hour ago";
                else if (seconds < 86400)
                    result = $"{diff.Hours} hours ago";
                else if (seconds < 172800)
                    result = "yesterday";
                else if (seconds < 604800)
                    result = $"{diff.Days} days ago";
                else if (seconds < 1209600)
                    result = "1 week ago";
                else if (seconds < 2419200)
                    result = $"{diff.Days / 7} weeks ago";
                else if (seconds < 5184000)
                    result = "1 month ago";
                else if (seconds < 220752000)
                    result = $"{diff.Days / 30} months ago";
                else if (seconds < 441504000)
                    result = "1 year ago";
                else
                    result = $"{diff.Days / 365} years ago";
            }
            else
            {
                result = "Never";
            }

            return result;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}

/*
 * Sets the FFImageLoading downsample size from the layout width, or from the height when no usable
 * width is found. The width path returns early, so width wins whenever both dimensions are usable.
 * Each dimension comes from either a dimension resource or a literal attribute string, and only
 * positive results are applied.
 */
using System;
using System.Globalization;
using Android.Content;
using Android.Util;

namespace Synergy.Base.Droid.Views.Custom
{
    public class CachedImageView : FFImageLoading.Cross.MvxCachedImageView
    {
        public CachedImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // http://components.xamarin.com/gettingstarted/fffimageloading

            // Set the DownsampleWidth property (specifying in density-independent pixels)
            float widthPixels = 0;
            // Tracks whether the value found is in dp (true) or in pixels (false); this becomes
            // DownsampleUseDipUnits.
            bool useDpunits = false;
            // A positive id means layout_width refers to a dimension resource rather than holding
            // a literal value.
            int widthResourceId = attrs.GetAttributeResourceValue("http://schemas.android.com/apk/res/android", "layout_width", 0);
            // A resource dimension is resolved to pixels by GetDimension, so dp units stay off.
            if (widthResourceId > 0)
            {
                widthPixels = this.Context.Resources.GetDimension(widthResourceId);
                useDpunits = false;
            }
            else
            {
                // Literal values appear as strings such as 48.0dip or -1, which is how
                // match_parent is stored.
                var widthStr = attrs.GetAttributeValue("http://schemas.android.com/apk/res/android", "layout_width");
                if (!string.IsNullOrEmpty(widthStr))
                {
                    //Value ends with dp ?
                    if (widthStr.EndsWith("dip"))
                    {
                        // Strips the three-character suffix: 48.0dip becomes 48.0, which is parsed
                        // with the invariant culture as 48 dp.
                        widthStr = widthStr.Substring(0, widthStr.Length - 3);
                        if (Single.TryParse(widthStr, NumberStyles.Float, CultureInfo.InvariantCulture, out float widthDp))
                        {
                            widthPixels = widthDp;
                            useDpunits = true;
                        }
                    }
                    else if (Single.TryParse(widthStr, NumberStyles.Float, CultureInfo.InvariantCulture, out float widthFloatValue)) // Value as float
                    {
                        widthPixels = widthFloatValue;
                        useDpunits = false;
                    }
                }
            }
            // Negative or unparsed widths, for example -1 for match_parent or text such as 48dp
            // that does not end in dip, leave widthPixels at 0 and fall through to the height.
            if (widthPixels > 0)
            {
                base.DownsampleWidth = widthPixels;
                base.DownsampleUseDipUnits = useDpunits;
                // Stops here so the height is never applied on top of a usable width.
                return; // Priorize width accross height 
            }

            // Set the DownsampleHeight property (specifying in density-independent pixels)
            float heightPixels = 0;
            // Reset because the width path may have changed it before falling through.
            useDpunits = false;
            // Height is parsed the same way as width: first a dimension resource, then a
            // dip-suffixed or plain number.
            int heightResourceId = attrs.GetAttributeResourceValue("http://schemas.android.com/apk/res/android", "layout_height", 0);
            if (heightResourceId > 0)
            {
                heightPixels = this.Context.Resources.GetDimension(heightResourceId);
                useDpunits = false;
            }
            else
            {
                var heightStr = attrs.GetAttributeValue("http://schemas.android.com/apk/res/android", "layout_height");
                if (!string.IsNullOrEmpty(heightStr))
                {
                    //Value ends with dp ?
                    if (heightStr.EndsWith("dip"))
                    {
                        // For example, 120.0dip becomes 120.0 and is applied as 120 dp.
                        heightStr = heightStr.Substring(0, heightStr.Length - 3);
                        if (Single.TryParse(heightStr, NumberStyles.Float, CultureInfo.InvariantCulture, out var heightDp))
                        {
                            heightPixels = heightDp;
                            useDpunits = true;
                        }
                    }
                    else if (Single.TryParse(heightStr, NumberStyles.Float, CultureInfo.InvariantCulture, out var heightFloatValue)) // Value as float
                    {
                        heightPixels = heightFloatValue;
                        useDpunits = false;
                    }
                }
            }
            // When neither width nor height gives a positive value, no downsampling is configured.
            if (heightPixels > 0)
            {
                base.DownsampleHeight = heightPixels;
                base.DownsampleUseDipUnits = useDpunits;
            }
        }
    }
}

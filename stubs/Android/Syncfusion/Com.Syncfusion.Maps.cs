// Stand-in for Syncfusion's Android map (Com.Syncfusion.Maps): a map view that keeps its layers, each
// layer its centre, marker style and markers. Nothing is drawn.
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;

namespace Com.Syncfusion.Maps
{
    public class SfMaps : ViewGroup
    {
        public SfMaps(Context context) : base(context)
        {
        }

        public double ZoomLevel { get; set; }

        public IList<ImageryLayer> Layers { get; } = new List<ImageryLayer>();
    }

    public class ImageryLayer
    {
        public bool ResetOnDoubleTap { get; set; }

        public PointF GeoCoordinates { get; set; }

        public MarkerSetting MarkerSetting { get; set; }

        public IList<MapMarker> Markers { get; } = new List<MapMarker>();
    }

    public class MarkerSetting
    {
        public int LabelColor { get; set; }

        public Typeface LabelFontStyle { get; set; }

        public MarkerIcon MarkerIcon { get; set; }

        public double IconSize { get; set; }

        public string ImageSource { get; set; }
    }

    public class MapMarker
    {
        public string Label { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }

    public enum MarkerIcon
    {
        Image
    }
}

// Stand-in for Xamarin.Essentials (Geolocation, Geocoding, Location): the device's position is the
// environment variable SYNERGY_LOCATION, "latitude,longitude" with an optional ",accuracy" in metres
// (default 0), read at each call; unset means no fix. There is no geocoder, so an address gives no
// locations.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class Location
    {
        public Location()
        {
        }

        public Location(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public double? Accuracy { get; set; }
    }

    public enum GeolocationAccuracy
    {
        Default,
        Low
    }

    public class GeolocationRequest
    {
        public GeolocationRequest(GeolocationAccuracy accuracy, TimeSpan timeout)
        {
            DesiredAccuracy = accuracy;
            Timeout = timeout;
        }

        public GeolocationAccuracy DesiredAccuracy { get; }

        public TimeSpan Timeout { get; }
    }

    public static class Geolocation
    {
        public static Task<Location> GetLocationAsync(GeolocationRequest request) => Task.FromResult(Current());

        public static Task<Location> GetLastKnownLocationAsync() => Task.FromResult(Current());

        private static Location Current()
        {
            var setting = Environment.GetEnvironmentVariable("SYNERGY_LOCATION");
            if (string.IsNullOrWhiteSpace(setting))
            {
                return null;
            }

            var values = setting.Split(',').Select(v => double.Parse(v.Trim(), CultureInfo.InvariantCulture)).ToArray();
            return new Location(values[0], values[1]) { Accuracy = values.Length > 2 ? values[2] : 0 };
        }
    }

    public static class Geocoding
    {
        public static Task<IEnumerable<Location>> GetLocationsAsync(string address) => Task.FromResult(Enumerable.Empty<Location>());
    }
}

/*
 * Wraps location permission and position lookup for the app. The permission check asks the user
 * only when access is not already granted. The position lookup tries a fresh fix first, then a
 * coarser one, then the last cached position, and returns null on any failure.
 */
using System;
using System.Threading.Tasks;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Xamarin.Essentials;

namespace Synergy.Base.Core.Services
{
    public class LocationService : BaseService, ILocationService
    {
        public async Task<PermissionStatus> GetLocationPermission()
        {
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Location);

            // The request dialog is shown only when the current status is not Granted, so granted
            // users are never prompted again.
            if (status != PermissionStatus.Granted)
            {
                try
                {
                    var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Location);
                    status = results[Permission.Location];
                }
                catch (TaskCanceledException)
                {
                    status = PermissionStatus.Denied;
                }
            }

            return status;
        }

        public async Task<Location> GetCurrentLocationOrLastKnownLocation()
        {
            Location result;

            try
            {
                // Each live request may wait up to 5 seconds, so the two live attempts can take
                // about 10 seconds before falling back to the last known location.
                result = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Default, TimeSpan.FromSeconds(5)));

                if (result == null)
                {
                    result = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Low, TimeSpan.FromSeconds(5)));
                }

                if (result == null)
                {
                    result = await Geolocation.GetLastKnownLocationAsync();
                }
            }
            catch
            {
                result = null;
            }

            return result;
        }
    }
}

/*
 * Declares two async location calls: one returns a permission status, and the other returns a
 * Xamarin.Essentials Location.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Plugin.Permissions.Abstractions;

namespace Synergy.Base.Core.Services
{
    public interface ILocationService : INotifyPropertyChanged
    {
        #region Get Location Permission
        Task<PermissionStatus> GetLocationPermission();
        #endregion

        #region Get Latest Location
        Task<Location> GetCurrentLocationOrLastKnownLocation();
        #endregion
    }
}

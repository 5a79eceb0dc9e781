// Stand-in for Xamarin.Essentials' Android side (Platform) and its permissions API (Permissions,
// PermissionStatus), which only Synergy.Base.Droid uses. They live here, not in ../Libraries, because the core
// imports Xamarin.Essentials together with Plugin.Permissions.Abstractions, whose PermissionStatus
// this one would clash with. Every permission is granted, as in ../Libraries' Plugin.Permissions.
using System.Threading.Tasks;
using Android.App;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>
        /// The activity last given to Init.
        /// </summary>
        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
        }

        /// <summary>
        /// A request is granted when it is made, so none waits for this result.
        /// </summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
        }
    }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new() =>
            new TPermission().RequestAsync();

        public abstract class BasePermission
        {
            public virtual Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

            public virtual Task<PermissionStatus> RequestAsync() => Task.FromResult(PermissionStatus.Granted);
        }

        public class Camera : BasePermission
        {
        }

        public class LocationWhenInUse : BasePermission
        {
        }
    }

    public enum PermissionStatus
    {
        Denied,
        Disabled,
        Granted
    }
}

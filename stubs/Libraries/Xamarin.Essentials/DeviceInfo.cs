// Stand-in for Xamarin.Essentials (AppInfo, VersionTracking, DeviceInfo, DeviceDisplay): the app
// version is the environment variable SYNERGY_APP_VERSION (default 1.0.0); the host stands in for
// the Android device, on this machine's OS version; a console has no display, so its size is 0 x 0.
using System;

namespace Xamarin.Essentials
{
    public static class AppInfo
    {
        public static string VersionString => AppVersion.Current;
    }

    public static class VersionTracking
    {
        public static string CurrentVersion => AppVersion.Current;
    }

    internal static class AppVersion
    {
        public static string Current => Environment.GetEnvironmentVariable("SYNERGY_APP_VERSION") is string version && version.Length > 0 ? version : "1.0.0";
    }

    public static class DeviceInfo
    {
        public static DevicePlatform Platform => DevicePlatform.Android;

        public static string VersionString => Environment.OSVersion.Version.ToString();
    }

    public readonly struct DevicePlatform : IEquatable<DevicePlatform>
    {
        private readonly string _name;

        private DevicePlatform(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Only Android is defined here, unlike Xamarin.Essentials, which also has iOS, UWP and
        /// other platforms.
        /// </summary>
        public static DevicePlatform Android { get; } = new DevicePlatform("Android");

        public static bool operator ==(DevicePlatform left, DevicePlatform right) => left.Equals(right);

        public static bool operator !=(DevicePlatform left, DevicePlatform right) => !left.Equals(right);

        public bool Equals(DevicePlatform other) => _name == other._name;

        public override bool Equals(object obj) => obj is DevicePlatform other && Equals(other);

        public override int GetHashCode() => _name?.GetHashCode() ?? 0;

        public override string ToString() => _name;
    }

    public static class DeviceDisplay
    {
        public static DisplayInfo MainDisplayInfo => new DisplayInfo(0, 0);
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height)
        {
            Width = width;
            Height = height;
        }

        public double Width { get; }

        public double Height { get; }
    }
}

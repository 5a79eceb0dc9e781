// Stand-in for Xam.Plugin.Media (Plugin.Media.Abstractions): the media interface, the photo options
// and the photo file. No Location type here (it would clash with Xamarin.Essentials.Location).
using System;
using System.Threading.Tasks;

namespace Plugin.Media.Abstractions
{
    public interface IMedia
    {
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);

        Task<MediaFile> PickPhotoAsync();
    }

    public class StoreCameraMediaOptions
    {
        public CameraDevice DefaultCamera { get; set; }

        public PhotoSize PhotoSize { get; set; }

        public int? MaxWidthHeight { get; set; }

        /// <summary>
        /// Defaults to 0 and accepts any value here, whereas the plugin starts it at 100 and clamps
        /// it to 0 to 100.
        /// </summary>
        public int CompressionQuality { get; set; }

        public bool RotateImage { get; set; }

        public bool? AllowCropping { get; set; }

        public bool SaveMetaData { get; set; }
    }

    public enum CameraDevice
    {
        Rear
    }

    public enum PhotoSize
    {
        MaxWidthHeight
    }

    public class MediaFile : IDisposable
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public void Dispose()
        {
        }
    }

    public class MediaPermissionException : Exception
    {
    }

    public class MediaFileNotFoundException : Exception
    {
    }
}

// Stand-in for Xam.Plugin.Media (Plugin.Media): the camera and the gallery. Both give a small
// generated JPEG, written to the cache folder.
using System;
using System.IO;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;
using SkiaSharp;
using Xamarin.Essentials;

namespace Plugin.Media
{
    public static class CrossMedia
    {
        public static IMedia Current { get; } = new GeneratedPhotoMedia();

        private class GeneratedPhotoMedia : IMedia
        {
            /// <summary>
            /// This never gives null here. The plugin gives null when the user cancels.
            /// </summary>
            public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options) => Task.FromResult(WritePhoto(options.CompressionQuality));

            public Task<MediaFile> PickPhotoAsync() => Task.FromResult(WritePhoto(100));

            private static MediaFile WritePhoto(int quality)
            {
                var path = Path.Combine(FileSystem.CacheDirectory, $"IMG_{DateTime.Now:yyyyMMdd_HHmmss}_{Guid.NewGuid():N}.jpg");

                using (var bitmap = new SKBitmap(64, 48))
                {
                    bitmap.Erase(SKColors.SteelBlue);
                    using (var data = bitmap.Encode(SKEncodedImageFormat.Jpeg, quality))
                    using (var file = File.Create(path))
                    {
                        data.SaveTo(file);
                    }
                }

                return new MediaFile(path);
            }
        }
    }
}

// Stand-in for Xamarin.FFImageLoading (FFImageLoading, .Config, .Cache): the image service the core
// configures and clears on sign-out. Nothing is loaded or cached here, so there is nothing to clear.
using System;
using System.Net.Http;
using System.Threading.Tasks;
using FFImageLoading.Cache;
using FFImageLoading.Config;

namespace FFImageLoading
{
    public interface IImageService
    {
        void Initialize(Configuration configuration);

        Task InvalidateCacheAsync(CacheType cacheType);

        void InvalidateMemoryCache();
    }

    public class ImageService : IImageService
    {
        public static IImageService Instance { get; } = new ImageService();

        public void Initialize(Configuration configuration)
        {
        }

        public Task InvalidateCacheAsync(CacheType cacheType) => Task.CompletedTask;

        public void InvalidateMemoryCache()
        {
        }
    }
}

namespace FFImageLoading.Config
{
    public class Configuration
    {
        public bool ClearMemoryCacheOnOutOfMemory { get; set; }

        public TimeSpan DiskCacheDuration { get; set; }

        public int MaxMemoryCacheSize { get; set; }

        public HttpClient HttpClient { get; set; }
    }
}

namespace FFImageLoading.Cache
{
    public enum CacheType
    {
        All,
        None
    }
}

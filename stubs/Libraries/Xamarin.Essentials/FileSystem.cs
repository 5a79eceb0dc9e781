// Stand-in for Xamarin.Essentials (FileSystem): the app's folders live under the data folder named by
// the environment variable SYNERGY_DATA (default: <local application data>/Synergy), read at each
// call; data/ and cache/ are created when first asked for. App package files are the files shipped
// beside the running program.
using System;
using System.IO;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory => Folder("data");

        public static string CacheDirectory => Folder("cache");

        public static Task<Stream> OpenAppPackageFileAsync(string filename) =>
            Task.FromResult<Stream>(File.OpenRead(Path.Combine(AppContext.BaseDirectory, filename)));

        private static string Folder(string name)
        {
            var root = Environment.GetEnvironmentVariable("SYNERGY_DATA");
            if (string.IsNullOrEmpty(root))
            {
                root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "Synergy");
            }

            return Directory.CreateDirectory(Path.Combine(root, name)).FullName;
        }
    }
}

// Stands in for the Android PhotoLibraryService of 002 (Synergy.Base.Droid.Services): the
// device's picture library is the folder "pictures" beside the app's data folder.
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Synergy.Stubs.Device
{
    public class PhotoLibraryService : Synergy.Base.Core.Services.IPhotoLibraryService
    {
        public void DeleteExpiredPhotos()
        {

        }

        public async Task<string> SavePhotoAsync(byte[] data, string folder)
        {
            var path = Path.GetFullPath(Path.Combine(FileSystem.AppDataDirectory, "..", "pictures", folder ?? string.Empty));
            Directory.CreateDirectory(path);

            var file = Path.Combine(path, Guid.NewGuid().ToString() + ".jpg");
            await File.WriteAllBytesAsync(file, data);

            return file;
        }
    }
}

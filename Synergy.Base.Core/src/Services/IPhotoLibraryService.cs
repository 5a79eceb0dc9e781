/*
 * Declares asynchronous saving of raw photo bytes into a named folder, which returns a string, and
 * deletion of expired photos.
 */
using System.Threading.Tasks;

namespace Synergy.Base.Core.Services
{
    public interface IPhotoLibraryService
    {
        Task<string> SavePhotoAsync(byte[] data, string folder);
        void DeleteExpiredPhotos();
    }
}

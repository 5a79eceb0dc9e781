/*
 * Writes raw image bytes to a new file under the shared Pictures directory, optionally in a named
 * subfolder, and then asks the media scanner to index it. Returns the full path of the written
 * file.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Provider;
using Java.IO;
using static Android.Media.MediaScannerConnection;
using Xamarin.Essentials;

namespace Synergy.Base.Droid.Services
{
    public class PhotoLibraryService : Core.Services.IPhotoLibraryService
    {
        public void DeleteExpiredPhotos()
        {

        }

        public async Task<string> SavePhotoAsync(byte[] data, string folder)
        {
            // A fresh GUID name means repeated saves never overwrite each other; the extension is
            // always .jpg whatever the bytes hold.
            string name = Guid.NewGuid().ToString() + ".jpg";

            File file = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures);

            if (!string.IsNullOrEmpty(folder))
            {
                file = new File(file, folder);
                // Creates the subfolder and any missing parents so the file below can be created
                // inside it.
                file.Mkdirs();
            }

            using (var bitmapFile = new File(file, name))
            {
                bitmapFile.CreateNewFile();
                using (var outputStream = new FileOutputStream(bitmapFile))
                {
                    await outputStream.WriteAsync(data);
                }

                // Scanning registers the new file with the media store so gallery apps can see it;
                // the path is returned right after the request is made.
                ScanFile(Platform.CurrentActivity, new string[] { bitmapFile.Path }, new[] { "image/png", "image/jpeg", "image/jpg" }, null);
                return bitmapFile.Path;
            }
        }
    }
}

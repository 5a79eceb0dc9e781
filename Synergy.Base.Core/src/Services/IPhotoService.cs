/*
 * Declares photo handling: moving photos to a temp folder and deleting them, SkiaSharp bitmap
 * rotation, watermarking, resizing and compressed saving, reading an image's encoded orientation,
 * and building a SynPhoto for upload. GetEncodedOrientation returns an SKEncodedOrigin,
 * GetRotationDegree turns that into an int, and RotateImage takes that int as its rotation degree.
 */
using System.Collections.Generic;
using System.ComponentModel;
using SkiaSharp;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Services
{
    public interface IPhotoService : INotifyPropertyChanged
    {
        string SynergyAlbumPath { get; }

        SynPhoto PrepareSynPhotoForUpload(string name, PhotoUrl phtoUrl);

        /// <summary>
        /// The list overload returns a list of strings, and the single-path form returns one
        /// string.
        /// </summary>
        List<string> MovePhotosToTemp(List<string> paths);
        string MovePhotoToTemp(string path);
        void DeletePhoto(string path);
        void DeletePhotosFromTemp(List<string> paths);
        void DeleteAllPhotoFromTemp();
        SKBitmap RotateImage(SKBitmap bitmap, int rotationDegree);
        void CompressAndSaveImageToStorage(SKBitmap Bitmap, string savePath, string fileName);
        /// <summary>
        /// watermarkText is a params array, so any number of text strings can be passed.
        /// </summary>
        SKBitmap WatermarkImage(SKBitmap bitmap, params string[] watermarkText);
        SKBitmap ResizeBitmap(SKBitmap bitmap);
        SKEncodedOrigin GetEncodedOrientation(string imagePath);
        int GetRotationDegree(SKEncodedOrigin origin);
    }
}

/*
 * Handles photo files and SkiaSharp image processing. One group of methods copies photos into a
 * Temp folder under the cache directory, deletes them and reads them into byte arrays for SynPhoto
 * uploads. Another group resizes, rotates, watermarks and saves bitmaps as JPEG.
 * GetEncodedOrientation reads a file's stored orientation, and GetRotationDegree turns it into an
 * angle that RotateImage can apply.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SkiaSharp;
using Synergy.Base.Core.Models;
using Synergy.Base.Core.Models.Syn;
using Xamarin.Essentials;

namespace Synergy.Base.Core.Services
{
    public class PhotoService : BaseService, IPhotoService
    {
        public const string DefaultTemporaryFolderName = "Temp";
        public const int JpegQuality = 90;
        public const int PreviewImageMaximumLength = 800;
        /// <summary>
        /// Longest allowed side in ResizeBitmap; larger images are scaled down to fit.
        /// </summary>
        public const int ImageMaximumLength = 800;
        /// <summary>
        /// Left offset of the watermark text in pixels.
        /// </summary>
        public const int WatermarkPositionX = 15;
        /// <summary>
        /// Vertical step between watermark lines, also the bottom line's distance from the image
        /// bottom.
        /// </summary>
        public const int WatermarkPositionMarginY = 18;

        public string SynergyAlbumPath { get; private set; }

        public PhotoService()
        {
            // Set once here under the app data directory.
            SynergyAlbumPath = Path.Combine(FileSystem.AppDataDirectory, "Synergy");
        }

        /// <summary>
        /// FileName carries the local path, and Bytes is null when that file does not exist.
        /// </summary>
        public SynPhoto PrepareSynPhotoForUpload(string name, PhotoUrl photoUrl)
        {
            return new SynPhoto
            {
                Name = name,
                FileName = photoUrl.LocalUrl,
                Bytes = GetPhotoInBytes(photoUrl.LocalUrl)
            };
        }

        /// <summary>
        /// Copies the file, leaving the source in place, to a new GUID name that keeps the original
        /// extension; returns the copy's path, or null when the path is empty or the file is
        /// missing.
        /// </summary>
        public string MovePhotoToTemp(string path)
        {
            string tempPath = null;

            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                var fileName = $"{Guid.NewGuid()}{Path.GetExtension(path)}";
                var tempFolderPath = Path.Combine(FileSystem.CacheDirectory, DefaultTemporaryFolderName);
                var tempFilePath = Path.Combine(tempFolderPath, fileName);

                // CreateDirectory does nothing when the folder exists, so it is safe to call on
                // every copy.
                Directory.CreateDirectory(tempFolderPath);

                // File.Copy without overwrite throws if the target exists, so any file already at
                // that name is removed first.
                if (File.Exists(tempFilePath))
                {
                    File.Delete(tempFilePath);
                }

                File.Copy(path, tempFilePath);

                tempPath = tempFilePath;
            }

            return tempPath;
        }

        /// <summary>
        /// Returns one entry per input path in the same order, with null for paths that had no
        /// file; null or empty input gives an empty list.
        /// </summary>
        public List<string> MovePhotosToTemp(List<string> paths)
        {
            var tempPaths = new List<string>();

            if (paths != null && paths.Any())
            {
                foreach (var path in paths)
                {
                    tempPaths.Add(MovePhotoToTemp(path));
                }
            }

            return tempPaths;
        }

        /// <summary>
        /// A missing or empty path is ignored rather than raising an error.
        /// </summary>
        public void DeletePhoto(string path)
        {
            if (!string.IsNullOrEmpty(path) && File.Exists(path))
            {
                File.Delete(path);
            }
        }

        public void DeletePhotosFromTemp(List<string> paths)
        {
            if (paths != null && paths.Any())
            {
                foreach (var path in paths)
                {
                    DeletePhoto(path);
                }
            }
        }

        /// <summary>
        /// Removes the whole Temp folder and everything in it, including every copy made by
        /// MovePhotoToTemp; the next copy creates the folder again.
        /// </summary>
        public void DeleteAllPhotoFromTemp()
        {
            var tempFolderPath = Path.Combine(FileSystem.CacheDirectory, DefaultTemporaryFolderName);

            if (Directory.Exists(tempFolderPath))
            {
                Directory.Delete(tempFolderPath, true);
            }
        }

        /// <summary>
        /// Returns null when the file does not exist; otherwise the full file content.
        /// </summary>
        private byte[] GetPhotoInBytes(string path)
        {
            byte[] photoBytes = null;

            if (File.Exists(path))
            {
                using (var ms = new MemoryStream())
                {
                    using (var fileStream = File.OpenRead(path))
                    {
                        fileStream.CopyTo(ms);
                        photoBytes = ms.ToArray();
                    }
                }
            }

            return photoBytes;
        }

        /// <summary>
        /// Scales so the longer side becomes 800 while keeping the aspect ratio: 1600x1200 uses
        /// ratio 0.5 and gives 800x600, and 600x900 uses 800/900 and gives 533x800 after
        /// truncation.
        /// </summary>
        public SKBitmap ResizeBitmap(SKBitmap bitmap)
        {
            // Check if resize is needed
            if (bitmap.Height > ImageMaximumLength || bitmap.Width > ImageMaximumLength)
            {
                var ratio = bitmap.Height > bitmap.Width
                    ? (float)ImageMaximumLength / bitmap.Height
                    : (float)ImageMaximumLength / bitmap.Width;

                var height = (int)(bitmap.Height * ratio);
                var width = (int)(bitmap.Width * ratio);

                return bitmap.Resize(new SKImageInfo(width, height), SKFilterQuality.High);
            }
            else
            {
                // The same instance is returned when no resize is needed, so callers may get back
                // their input rather than a new bitmap.
                return bitmap;
            }
        }

        /// <summary>
        /// Returns a new bitmap just large enough to hold the input turned by any angle; the input
        /// is not changed.
        /// </summary>
        public SKBitmap RotateImage(SKBitmap bitmap, int rotationDegree)
        {
            var radians = Math.PI * rotationDegree / 180.0;
            var sine = (float)Math.Abs(Math.Sin(radians));
            var cosine = (float)Math.Abs(Math.Cos(radians));
            var originalWidth = bitmap.Width;
            var originalHeight = bitmap.Height;
            // The bounding box uses absolute sine and cosine: a 1000x600 image at 90 degrees gives
            // 600x1000, and a 100x100 image at 45 degrees gives about 141x141.
            var rotatedWidth = (int)(cosine * originalWidth + sine * originalHeight);
            var rotatedHeight = (int)(cosine * originalHeight + sine * originalWidth);

            var rotatedBitmap = new SKBitmap(rotatedWidth, rotatedHeight);

            using (var surface = new SKCanvas(rotatedBitmap))
            {
                // Moving to the new center, rotating, then moving back by half the original size
                // centers the turned image; integer division can shift odd sizes by half a pixel.
                surface.Translate(rotatedWidth / 2, rotatedHeight / 2);
                surface.RotateDegrees(rotationDegree);
                surface.Translate(-originalWidth / 2, -originalHeight / 2);
                surface.DrawBitmap(bitmap, new SKPoint());
            }

            return rotatedBitmap;
        }

        /// <summary>
        /// Reads the orientation stored in the image file through SKCodec; TopLeft is the starting
        /// value, and the file must exist or FileStream throws.
        /// </summary>
        public SKEncodedOrigin GetEncodedOrientation(string imagePath)
        {
            SKEncodedOrigin origin = SKEncodedOrigin.TopLeft;

            using (var inputStream = new FileStream(imagePath, FileMode.Open, FileAccess.Read))
            {
                using (var managedStream = new SKManagedStream(inputStream))
                {
                    using (var codec = SKCodec.Create(managedStream))
                    {
                        origin = codec.EncodedOrigin;
                    }
                }

                inputStream.Flush();
            }

            return origin;
        }

        /// <summary>
        /// Only BottomRight, RightTop and LeftBottom map to an angle; every other origin, including
        /// mirrored ones, gives 0.
        /// </summary>
        public int GetRotationDegree(SKEncodedOrigin origin)
        {
            switch (origin)
            {
                case SKEncodedOrigin.BottomRight:
                    return 180;
                case SKEncodedOrigin.RightTop:
                    return 270;
                case SKEncodedOrigin.LeftBottom:
                    return 90;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Creates the folder if needed; File.Create overwrites any file with that name, and the
        /// image is encoded as JPEG at quality 100.
        /// </summary>
        public void CompressAndSaveImageToStorage(SKBitmap bitmap, string savePath, string fileName)
        {
            Directory.CreateDirectory(savePath);
            var fileSaveName = fileName; 
            var fileSavePath = Path.Combine(savePath, fileSaveName);
            
            using (var fileStream = File.Create(fileSavePath))
            {
                SKImage.FromBitmap(bitmap)
                    .Encode(SKEncodedImageFormat.Jpeg, 100)
                    .SaveTo(fileStream);
            }
        }

        /// <summary>
        /// Draws the input onto a new surface of the same size, adds a dark band near the bottom
        /// and writes each string as one line, returning a new bitmap.
        /// </summary>
        public SKBitmap WatermarkImage(SKBitmap bitmap, params string[] watermarkText)
        {
            using (var surface = SKSurface.Create(new SKImageInfo(bitmap.Width, bitmap.Height)))
            {
                var canvas = surface.Canvas;

                int x = 0;
                // The band starts 90 pixels above the bottom; its 200-pixel height runs past the
                // bottom edge and is clipped there.
                int y = bitmap.Height - 90;

                using (var paint = new SKPaint())
                {
                    canvas.DrawBitmap(bitmap, new SKPoint(0, 0));

                    // Alpha 100 of 255 keeps the band partly see-through.
                    paint.Color = SKColors.Black.WithAlpha(100);
                    canvas.DrawRect(x, y, 800, 200, paint);

                    paint.Style = SKPaintStyle.Fill;
                    paint.IsAntialias = true;
                    paint.FakeBoldText = true;
                    paint.FilterQuality = SKFilterQuality.High;
                    paint.TextSize = 18;
                    paint.Color = new SKColor(255, 255, 255);

                    for (var i = 0; i < watermarkText.Length; i++)
                    {
                        var text = watermarkText[i];

                        // Line i sits at Height - 18 * (i + 1), so the first string is the bottom
                        // line and later ones stack upward; on a 600-pixel image the baselines are
                        // 582, 564, 546, and about four lines fit inside the band.
                        canvas.DrawText(text, WatermarkPositionX, bitmap.Height - (WatermarkPositionMarginY * (i + 1)), paint);
                    }

                    var img = surface.Snapshot();

                    return SKBitmap.FromImage(img);
                }
            }
        }

        /// <summary>
        /// Returns one entry per path in order, with null for missing files.
        /// </summary>
        private List<byte[]> GetPhotosInBytes(List<string> paths)
        {
            var photosBytes = new List<byte[]>();

            if (paths != null && paths.Any())
            {
                foreach (var path in paths)
                {
                    photosBytes.Add(GetPhotoInBytes(path));
                }
            }

            return photosBytes;
        }

        /// <summary>
        /// BottomRight is turned in place on the same bitmap by drawing a copy of it; RightTop and
        /// LeftBottom draw into a new bitmap with width and height swapped; any other origin
        /// returns the input.
        /// </summary>
        private static SKBitmap AutoOrient(SKBitmap bitmap, SKEncodedOrigin origin)
        {
            var rotated = bitmap;

            switch (origin)
            {
                case SKEncodedOrigin.BottomRight:
                    using (var surface = new SKCanvas(bitmap))
                    {
                        surface.RotateDegrees(180f, bitmap.Width / 2, bitmap.Height / 2);
                        surface.DrawBitmap(bitmap.Copy(), 0, 0);
                    }
                    break;
                case SKEncodedOrigin.RightTop:
                    rotated = new SKBitmap(bitmap.Height, bitmap.Width);

                    using (var surface = new SKCanvas(rotated))
                    {
                        // For a 400x300 input the new bitmap is 300x400, and moving the origin by
                        // its width before rotating keeps the drawn image inside it.
                        surface.Translate(rotated.Width, 0);
                        surface.RotateDegrees(90);
                        surface.DrawBitmap(bitmap, 0, 0);
                    }

                    break;
                case SKEncodedOrigin.LeftBottom:
                    rotated = new SKBitmap(bitmap.Height, bitmap.Width);

                    using (var surface = new SKCanvas(rotated))
                    {
                        surface.Translate(0, rotated.Height);
                        surface.RotateDegrees(270);
                        surface.DrawBitmap(bitmap, 0, 0);
                    }

                    break;
            }

            return rotated;
        }
    }
}

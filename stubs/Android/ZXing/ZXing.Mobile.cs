// Stand-in for ZXing.Net.Mobile's Android side (ZXing.Mobile, ZXing.Net.Mobile.Android): the barcode
// writer that renders to an Android Bitmap (the encoding is the real ZXing.Net package's), the
// scanning options, and the scanner fragment. There is no camera here: scanning starts and stops
// nothing and no barcode is ever read.
using System;
using System.Collections.Generic;
using Android.Graphics;
using ZXing.Common;
using ZXing.Rendering;

namespace ZXing.Mobile
{
    public class BarcodeWriter : BarcodeWriter<Bitmap>
    {
        public BarcodeWriter()
        {
            Renderer = new BitmapRenderer();
        }
    }

    /// <summary>
    /// One pixel per module: black where the matrix is set, white elsewhere.
    /// </summary>
    public class BitmapRenderer : IBarcodeRenderer<Bitmap>
    {
        private const int White = unchecked((int)0xFFFFFFFF);

        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content) => Render(matrix, format, content, null);

        public Bitmap Render(BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
        {
            var pixels = new int[matrix.Width * matrix.Height];
            for (var y = 0; y < matrix.Height; y++)
            {
                for (var x = 0; x < matrix.Width; x++)
                {
                    pixels[y * matrix.Width + x] = matrix[x, y] ? Color.Black : White;
                }
            }

            return Bitmap.CreateBitmap(pixels, matrix.Width, matrix.Height, Bitmap.Config.Argb8888);
        }
    }

    public class MobileBarcodeScanningOptions
    {
        public delegate CameraResolution CameraResolutionSelectorDelegate(List<CameraResolution> availableResolutions);

        public int DelayBetweenContinuousScans { get; set; }

        public List<BarcodeFormat> PossibleFormats { get; set; }

        public CameraResolutionSelectorDelegate CameraResolutionSelector { get; set; }
    }

    public class CameraResolution
    {
        public int Width { get; set; }

        public int Height { get; set; }
    }

    public class ZXingScannerFragment : AndroidX.Fragment.App.Fragment
    {
        public void AutoFocus()
        {
        }

        public void StartScanning(Action<Result> scanResultHandler, MobileBarcodeScanningOptions options = null)
        {
        }

        public void StopScanning()
        {
        }
    }
}

namespace ZXing.Net.Mobile.Android
{
    // AgingTaskView imports this namespace but uses nothing from it.
    internal static class NamespaceMarker
    {
    }
}

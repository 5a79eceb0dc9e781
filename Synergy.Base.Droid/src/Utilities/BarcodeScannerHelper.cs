/*
 * Builds the ZXing.Mobile scanning options used across the app and checks camera resolutions
 * against a minimum size.
 */
using System.Collections.Generic;
using ZXing;
using ZXing.Mobile;

namespace Synergy.Base.Droid.Utilities
{
    /// <summary>
    /// Barcode Scanner Helper
    /// </summary>
    public static class BarcodeScannerHelper
    {
        /// <summary>
        /// Gets default MobileBarcodeScanningOptions
        /// </summary>
        /// <param name="cameraResolutionSelector"></param>
        /// <returns></returns>
        public static MobileBarcodeScanningOptions GetDefaultMobileBarcodeScanningOptions(MobileBarcodeScanningOptions.CameraResolutionSelectorDelegate cameraResolutionSelector = null)
        {
            MobileBarcodeScanningOptions options = new MobileBarcodeScanningOptions();
            // Continuous scanning waits 2000 ms after each result before it reports another.
            options.DelayBetweenContinuousScans = 2000;
            // Restricts decoding to one-dimensional barcode formats, so QR and other 2D codes are
            // not read.
            options.PossibleFormats = new List<BarcodeFormat> {   BarcodeFormat.All_1D   };
            // When no selector is passed, the library's own resolution choice is left in place.
            if (cameraResolutionSelector != null) options.CameraResolutionSelector = cameraResolutionSelector;
            return options;
        }

        public static bool IsCameraResolutionUseable(CameraResolution resolution)
        {
            // Both sides must be at least 480: 640x480 passes, while 800x400 fails on height.
            return resolution.Height >= 480 && resolution.Width >= 480;
        }
    }
}

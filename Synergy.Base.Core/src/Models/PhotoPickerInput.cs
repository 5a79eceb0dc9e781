/*
 * Carries the settings for picking a photo: the watermark text, whether the camera and gallery may
 * be used, and an optional existing photo path.
 */
namespace Synergy.Base.Core.Models
{
    public class PhotoPickerInput
    {
        public string PhotoPath { get; set; }

        public bool IsCameraAllowed { get; set; }

        public bool IsGalleryAllowed { get; set; }

        public string WatermarkTitle { get; set; }

        public string WatermarkSubTitle { get; set; }

        /// <summary>
        /// The parameterless form leaves PhotoPath and the watermarks null and both sources
        /// disallowed.
        /// </summary>
        public PhotoPickerInput()
        {

        }

        /// <summary>
        /// Starts with an empty PhotoPath, not null; camera and gallery are both allowed unless the
        /// caller says otherwise.
        /// </summary>
        public PhotoPickerInput(string watermarkTitle, string watermarkSubTitle, bool isCameraAllowed=true, bool isGalleryAllowed=true)
        {
            this.WatermarkTitle = watermarkTitle;
            this.WatermarkSubTitle = watermarkSubTitle;
            this.PhotoPath = "";
            this.IsCameraAllowed = isCameraAllowed;
            this.IsGalleryAllowed = isGalleryAllowed;
        }

        public PhotoPickerInput(string watermarkTitle, string watermarkSubTitle, string localUrl, bool isCameraAllowed = true, bool isGalleryAllowed = true)
        {
            this.WatermarkTitle = watermarkTitle;
            this.WatermarkSubTitle = watermarkSubTitle;
            this.PhotoPath = localUrl;
            this.IsCameraAllowed = isCameraAllowed;
            this.IsGalleryAllowed = isGalleryAllowed;
        }

    }
}

/*
 * Image address passed to an image viewer. The one-argument constructor sets only ImageUrl and
 * leaves DownloadUrl null.
 */
namespace Synergy.Base.Core.Parameters
{
    public class ImageViewerParameter
    {
        public string ImageUrl { get; set; }
        public string DownloadUrl { get; set; }
        public ImageViewerParameter()
        {
        }

        public ImageViewerParameter(string imageUrl)
        {
            ImageUrl = imageUrl;
        }
    }
}

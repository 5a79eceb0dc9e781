/*
 * Tracks one photo through upload: its local path before, and its server and display URLs after.
 */
using Synergy.Base.Core.Utilities;


namespace Synergy.Base.Core.Models
{
    public class PhotoUrl
    {
        public string PhotoName { get; set; }

        public string LocalUrl { get; set; }

        public string OnlineUrl { get; set; }

        public string DisplayUrl { get; set; }

        public bool IsUploaded { get; set; }

        /// <summary>
        /// OnlineUrl keeps the server's URL as given, DisplayUrl is that URL resolved against
        /// baseUrl, and LocalUrl is cleared to empty text.
        /// </summary>
        public void UpdateToSuccess(string baseUrl, string serverImageUrl)
        {
            this.OnlineUrl = serverImageUrl;
            this.DisplayUrl = DomainHelper.ToAbsoluteUrl(baseUrl, serverImageUrl);
            this.IsUploaded = true;
            this.LocalUrl = "";
        }
    }
}

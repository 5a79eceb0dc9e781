/*
 * Holds the server's reply to an app version check: the required version as text, a VersionStatus
 * value and a message.
 */
using Newtonsoft.Json;
using Synergy.Base.Core.Enums;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynVersionStatus
    {
        [JsonProperty("Required_App_Version")]
        public string RequiredAppVersion { get; set; }

        [JsonProperty("Status")]
        public VersionStatus Status { get; set; }

        [JsonProperty("Message")]
        public string Message { get; set; }
    }
}

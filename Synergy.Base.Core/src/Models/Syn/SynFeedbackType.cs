/*
 * Holds one feedback type name, read from the Feedback_Name key.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynFeedbackType
    {
        [JsonProperty("Feedback_Name")]
        public string FeedbackTypeName { get; set; }
    }
}

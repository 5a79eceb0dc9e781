/*
 * Holds a segment's id, name and status, as nested inside a SynItem.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynSegment
    {
        [JsonProperty("Segment_Id")]
        public int Id { get; set; }

        [JsonProperty("Segment_Name")]
        public string Name { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }
    }
}

/*
 * Holds a packing group's id, name and status, as nested inside a SynItem.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynPackingGroup
    {
        [JsonProperty("Packing_Group_Id")]
        public int Id { get; set; }

        [JsonProperty("Packing_Group_Name")]
        public string Name { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }
    }
}

/*
 * Pairs a brand id with its name, read and written under the Brand_Id and Brand_Name JSON keys.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynBrand
    {
        [JsonProperty("Brand_Id")]
        public int Id { get; set; }

        [JsonProperty("Brand_Name")]
        public string Name { get; set; }
        
    }
}

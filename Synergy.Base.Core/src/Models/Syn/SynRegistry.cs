/*
 * Holds one key-value setting with its description and type. Value is a string whatever Type
 * holds, so converting it is up to the caller.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynRegistry
    {
        [JsonProperty("Reg_Id")]
        public int Id { get; set; }

        [JsonProperty("Reg_Key")]
        public string Key { get; set; }

        [JsonProperty("Reg_Value")]
        public string Value { get; set; }

        [JsonProperty("Reg_Description")]
        public string Description { get; set; }

        [JsonProperty("Reg_Type")]
        public string Type { get; set; }
    }
}

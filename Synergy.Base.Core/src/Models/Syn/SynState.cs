/*
 * Holds a state and its country, and serves as both a JSON model and a LiteDB document.
 */
using LiteDB;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynState
    {
        /// <summary>
        /// BsonId(false) makes Id the LiteDB document key with no auto-generation, so the State_Id
        /// from JSON must be set before insert.
        /// </summary>
        [BsonId(false)]
        [JsonProperty("State_Id")]
        public int Id { get; set; }

        [JsonProperty("State_Code")]
        public string Code { get; set; }

        [JsonProperty("State_Name")]
        public string Name { get; set; }

        [JsonProperty("Country")] 
        public SynCountry Country { get; set; }

    }
}

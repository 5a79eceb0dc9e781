/*
 * Pairs a country id and name from JSON; LiteDB uses the id as the document key and does not
 * generate one.
 */
using liteDB = LiteDB;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynCountry
    {
        [JsonProperty("Country_Id")]
        [liteDB.BsonId(false)]
        public int Id { get; set; }

        [JsonProperty("Country_Name")]
        public string Name { get; set; }
    }
}

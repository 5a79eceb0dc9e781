/*
 * Holds one answer option of a promo question, with its position, display text, value and status.
 * Unlike SynProjectQuestionOptions it carries no question id, so it is tied to its question only
 * by nesting.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynPromoQuestionOption
    {
        [JsonProperty("Option_Id")]
        public int Id { get; set; }

        [JsonProperty("Option_Seq")]
        public int Sequence { get; set; }

        [JsonProperty("Option_Display")]
        public string Display { get; set; }

        [JsonProperty("Option_Value")]
        public string Value { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }
    }
}

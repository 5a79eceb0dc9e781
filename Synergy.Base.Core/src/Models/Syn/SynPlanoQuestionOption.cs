/*
 * Holds one answer option of a planogram question, with its position, display text, value and
 * status, read from the same keys as SynPromoQuestionOption.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynPlanoQuestionOption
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

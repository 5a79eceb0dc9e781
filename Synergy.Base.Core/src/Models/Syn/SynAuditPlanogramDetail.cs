/*
 * Holds one answer of a planogram audit: the question, an optional chosen option, a photo string,
 * free text and a checkbox flag, under Newtonsoft JSON keys.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditPlanogramDetail
    {
        [JsonProperty("Question_Id")]
        public int QuestionId { get; set; }

        [JsonProperty("Option_Id")]
        public int? OptionId { get; set; }

        [JsonProperty("Photo")]
        public string Photo { get; set; }

        [JsonProperty("Textbox")]
        public string Textbox { get; set; }

        [JsonProperty("Checkbox")]
        public bool Checkbox { get; set; }
    }
}

/*
 * Holds one answer option of a project question, with the owning question's id, its position,
 * display text, value and status; both audit question models use it for their option lists.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynProjectQuestionOptions
    {
        [JsonProperty("Option_Id")]
        public int Id { get; set; }

        [JsonProperty("Question_Id")]
        public int QuestionId { get; set; }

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

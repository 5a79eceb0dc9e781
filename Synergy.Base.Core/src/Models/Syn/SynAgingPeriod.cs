/*
 * Maps an aging question from JSON like SynAgingAuditPeriods, but without the task type.
 * Newtonsoft.Json key attributes rename "Question_Id" to Id and "Aging" to AgingDays.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAgingPeriod
    {
        [JsonProperty("Question_Id")]
        public int Id { get; set; }
        
        [JsonProperty("Display_Seq")]
        public int Sequence { get; set; }
        
        [JsonProperty("Ques_Type")]
        public string QuestionType { get; set; }
        
        [JsonProperty("Ques_Header")]
        public string Header { get; set; }
        
        [JsonProperty("Ques_Detail")]
        public string Detail { get; set; }
        
        [JsonProperty("Aging")]
        public int AgingDays { get; set; }
    }
}

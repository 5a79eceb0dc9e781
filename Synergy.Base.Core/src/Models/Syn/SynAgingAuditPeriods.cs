/*
 * Maps one aging question for a project task type from JSON through Newtonsoft.Json key
 * attributes. It carries the question's display order, header, detail and an integer Aging value,
 * and holds data only.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAgingAuditPeriods
    {
        [JsonProperty("Question_Id")]
        public int QuestionId { get; set; }
		[JsonProperty("Proj_Task_Type_ID")]
        public int ProjTaskTypeId { get; set; }
		[JsonProperty("Display_Seq")]
        public int DisplaySeq { get; set; }
		[JsonProperty("Ques_Type")]
        public string QuesType { get; set; }
		[JsonProperty("Ques_Header")]
        public string QuesHeader { get; set; }
		[JsonProperty("Ques_Detail")]
        public string QuesDetail { get; set; }
		[JsonProperty("Aging")]
        public int Aging { get; set; }
    }
}

/*
 * Models a planogram audit question with its task type id, display order, type, header, detail
 * text, status and options. It reads the same keys as SynPlanoQuestion plus Proj_Task_Type_ID, but
 * uses different property names, and its options deserialize into SynProjectQuestionOptions.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynPlanoAuditQuestions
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

        [JsonProperty("Status")]
        public string Status { get; set; }

        [JsonProperty("Project_Question_Options")]
        public List<SynProjectQuestionOptions> ProjectQuestionOptions { get; set; }
    }
}

/*
 * Models one question used for promo and survey lists: its id, display position, type, header,
 * detail, status and answer options.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynPromoQuestion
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

        [JsonProperty("Status")]
        public string Status { get; set; }

        /// <summary>
        /// Null when Project_Question_Options is absent, so callers must handle questions that have
        /// no options.
        /// </summary>
        [JsonProperty("Project_Question_Options")]
        public List<SynPromoQuestionOption> Options { get; set; }
    }
}

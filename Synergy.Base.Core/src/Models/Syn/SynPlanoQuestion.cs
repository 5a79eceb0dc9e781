/*
 * Models one planogram question: its id, display position, question type, header, detail, status
 * and answer options.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynPlanoQuestion
    {
        [JsonProperty("Question_Id")]
        public int Id { get; set; }

        /// <summary>
        /// Read from Display_Seq as sent; nothing here sorts questions or options by it.
        /// </summary>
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

        [JsonProperty("Project_Question_Options")]
        public List<SynPlanoQuestionOption> Options { get; set; }
    }
}

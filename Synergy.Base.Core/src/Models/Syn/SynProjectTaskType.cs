/*
 * Binds a SynTaskType to a project under a display name, with an integer mode that is read as
 * sent.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynProjectTaskType
    {
        [JsonProperty("Project_Task_Type_Id")]
        public int Id { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Task_Type")]
        public SynTaskType TaskType { get; set; }

        [JsonProperty("Task_Type_Display_Name")]
        public string TaskDisplayName { get; set; }

        [JsonProperty("Project_Task_Type_Mode")]
        public int ProjectTaskTypeMode { get; set; }
    }
}

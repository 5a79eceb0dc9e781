/*
 * Pairs a task type id with its name as read from JSON.
 */
using LiteDB;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTaskType
    {
        [JsonProperty("Task_Type_Id")]
        public int Id { get; set; }

        [JsonProperty("Task_Type_Name")]
        public string Name { get; set; }

    }
}

/*
 * Maps a staff group from JSON and links it to a project and, optionally, to a supervisor.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynStaffGroup
    {
        #region Public Properties

        [JsonProperty("Staff_Group_Id")]
        public int Id { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Staff_Group_Name")]
        public string Name { get; set; }

        [JsonProperty("Remarks")]
        public string Remarks { get; set; }

        /// <summary>
        /// Nullable, so a group without a supervisor keeps null instead of 0.
        /// </summary>
        [JsonProperty("Supervisor_Id")]
        public int? SupervisorId { get; set; }

        #endregion Public Properties
    }
}

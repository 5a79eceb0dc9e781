/*
 * Describes one supervisor in a staff member's chain, as listed in SynStaffHistory.Supervisors.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynStaffSupervisor
    {
        #region Public Properties

        /// <summary>
        /// Read from Supervisor_FF_Id and stored as int, unlike the long FieldForceId on SynStaff.
        /// </summary>
        [JsonProperty("Supervisor_FF_Id")]
        public int SupervisorId { get; set; }

        [JsonProperty("Supervisor_Name")]
        public string SupervisorName { get; set; }

        [JsonProperty("Supervisor_Image")]
        public string SupervisorImage { get; set; }

        [JsonProperty("Hierarchy_Id")]
        public int HierarchyId { get; set; }

        #endregion
    }
}

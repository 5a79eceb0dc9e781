/*
 * Gathers one staff member's history: the supervisors above them and, for each outlet they
 * serviced, the tasks done there.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynStaffHistory
    {
        #region Public Properties

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Full_Name")]
        public string FullName { get; set; }

        /// <summary>
        /// Null, not an empty list, when the Supervisors key is absent.
        /// </summary>
        [JsonProperty("Supervisors")]
        public List<SynStaffSupervisor> Supervisors { get; set; }

        [JsonProperty("Servicing_Outlets_History")]
        public List<SynStaffServicingOutletsHistory> ServicingOutletsHistory { get; set; }
        #endregion
    }
}

/*
 * Groups task history entries under the outlet where they happened, as one element of
 * SynStaffHistory.ServicingOutletsHistory.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynStaffServicingOutletsHistory
    {
        #region Public Properties

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Name")]
        public string ProjectOutletName { get; set; }

        /// <summary>
        /// Bound to the plural key Task_Histories, because the attribute, not the property name,
        /// decides the key.
        /// </summary>
        [JsonProperty("Task_Histories")]
        public List<SynTaskHistoryItem> TaskHistory { get; set; }
        #endregion
    }
}

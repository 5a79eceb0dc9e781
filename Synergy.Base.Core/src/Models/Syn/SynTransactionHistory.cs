/*
 * Summarises one past transaction for history lists: who did which task type, at which outlet and
 * when.
 */
using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionHistory
    {
        [JsonProperty("Staff_Id")]
        public int StaffId { get; set; }

        [JsonProperty("Project_Outlet_Name")]
        public string OutletName { get; set; }

        [JsonProperty("Staff_Name")]
        public string StaffName { get; set; }

        [JsonProperty("Project_Task_Type")]
        public SynProjectTaskType ProjectTaskType { get; set; }

        /// <summary>
        /// Nullable, so an absent or null Trx_Date stays null instead of DateTime.MinValue. The
        /// property name differs from its key.
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime? TaskDate { get; set; }

        /// <summary>
        /// Held as long here, while SynTaskHistoryItem keeps Trx_Id as an int.
        /// </summary>
        [JsonProperty("Trx_Id")]
        public long TrxId { get; set; }

        [JsonProperty("Outlet_Task_Id")] 
        public int OutletTaskId { get; set; }

    }
}

/*
 * Records one task transaction within an outlet's history, tagged with its project task type.
 */
using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTaskHistoryItem
    {
        [JsonProperty("Trx_Id")]
        public int TransactionId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        /// <summary>
        /// Not nullable, so a missing Trx_Date becomes DateTime.MinValue.
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        [JsonProperty("Project_Task_Type")]
        public SynProjectTaskType ProjectTaskType { get; set; }

    }
}

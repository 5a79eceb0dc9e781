using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Out-of-stock report for one item on an outlet task.
    /// </summary>
    public class SynTransactionOutOfStock
    {
        /// <summary>
        /// Activation Campaign Id
        /// </summary>
        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }

        /// <summary>
        /// Activation Event Id
        /// </summary>
        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }

        /// <summary>
        /// Field Force Id
        /// </summary>
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        /// <summary>
        /// Transaction Id
        /// </summary>
        [JsonProperty("Trx_Id")]
        public long? TransactionId { get; set; }

        /// <summary>
        /// Project Id
        /// </summary>
        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        /// <summary>
        /// Project Outlet Id
        /// </summary>
        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        /// <summary>
        /// Project Outlet Detail Id
        /// </summary>
        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        /// <summary>
        /// Outlet Task Id
        /// </summary>
        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        /// <summary>
        /// Master Item Id
        /// </summary>
        [JsonProperty("ML_Item_Id")]
        public int MasterItemId { get; set; }

        /// <summary>
        /// Product Id
        /// </summary>
        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        /// <summary>
        /// Product Status
        /// </summary>
        [JsonProperty("Status")]
        public string Status { get; set; }

        /// <summary>
        /// Transaction Date
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Transaction Planned Date
        /// </summary>
        [JsonProperty("Trx_Planned_Date")]
        public DateTime PlannedDate { get; set; }
    }
}

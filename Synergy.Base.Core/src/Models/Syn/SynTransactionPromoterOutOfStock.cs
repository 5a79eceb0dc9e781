/*
 * Defines the JSON shape of a promoter out-of-stock report for one item. It is keyed by campaign,
 * event, outlet, manpower and outlet task, and the finding itself is a text Status. The
 * transaction id and both dates may be left empty, so a new record can be sent without them.
 */
using Newtonsoft.Json;
using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionPromoterOutOfStock
    {
        [JsonProperty("Trx_Id")]
        public int? TransactionId { get; set; }

        [JsonProperty("Activation_Campaign_Id")]
        public int ActivationCampaignId { get; set; }

        [JsonProperty("Activation_Event_Id")]
        public int ActivationEventId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        [JsonProperty("Manpower_Id")]
        public int ManpowerId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("ML_Item_Id")]
        public int MasterItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        /// <summary>
        /// Status is plain text. No set of allowed values is enforced by this type.
        /// </summary>
        [JsonProperty("Status")]
        public string Status { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime? TransactionDate { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime? PlannedDate { get; set; }
    }
}

/*
 * Defines the JSON shape of one promoter checklist line for one item at one outlet task. It
 * records separate shelf and store quantities. Property names map to underscored server fields.
 * The transaction id and both dates are nullable, so a new line can be sent without them.
 */
using Newtonsoft.Json;
using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionPromoterCheckList
    {
        [JsonProperty("Trx_Id")]
        public int? TransactionId { get; set; }

        /// <summary>
        /// Unlike the attendance record, the campaign and event ids here are required ints and
        /// default to 0.
        /// </summary>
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
        /// Shelf and store counts are separate whole numbers. No total is computed here.
        /// </summary>
        [JsonProperty("Shelf_Qty")]
        public int ShelfQuantity { get; set; }

        [JsonProperty("Store_Qty")]
        public int StoreQuantity { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime? TransactionDate { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime? PlannedDate { get; set; }
    }
}

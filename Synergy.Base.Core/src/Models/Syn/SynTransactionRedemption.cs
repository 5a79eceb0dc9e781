/*
 * Defines the JSON shape of a redemption made at an outlet task for one item. It records the
 * field-force user, an optional campaign and event, and the receipt number. Property names map to
 * the server's underscored fields.
 */
using Newtonsoft.Json;
using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionRedemption
    {
        [JsonProperty("Trx_Id")]
        public int? TransactionId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        /// <summary>
        /// Campaign and event ids are optional, so the same shape can serve work done outside an
        /// activation.
        /// </summary>
        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }

        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("ML_Item_Id")]
        public int MLItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        /// <summary>
        /// Both dates are nullable and may be left empty.
        /// </summary>
        [JsonProperty("Trx_Planned_Date")]
        public DateTime? PlannedDate { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime? TransactionDate { get; set; }

        /// <summary>
        /// The receipt number is kept as text, so leading zeros or letters are sent as entered.
        /// </summary>
        [JsonProperty("Receipt_Number")]
        public string ReceiptNumber { get; set; }
    }
}

/*
 * Defines the JSON shape of a promoter sales line for one item. It carries opening and closing
 * balances, units sold and a listing flag, along with the usual campaign, event, outlet and
 * manpower ids. Property names map to the server's underscored fields, and the transaction id and
 * both dates may be left empty.
 */
using Newtonsoft.Json;
using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionPromoterSales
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
        /// Both balances and the sales units are required ints defaulting to 0. SalesUnit is sent
        /// as given and is not derived from the balances here.
        /// </summary>
        [JsonProperty("Open_Bal")]
        public int OpenBalance { get; set; }

        [JsonProperty("Close_Bal")]
        public int CloseBalance { get; set; }

        [JsonProperty("Sales_Unit")]
        public int SalesUnit { get; set; }

        /// <summary>
        /// The listing flag is an int here, while the field-force sales record sends the same
        /// "bListed" field as a string.
        /// </summary>
        [JsonProperty("bListed")]
        public int BListed { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime? TransactionDate { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime? PlannedDate { get; set; }
    }
}

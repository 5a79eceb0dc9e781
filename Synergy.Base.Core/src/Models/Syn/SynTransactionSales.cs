/*
 * Defines the JSON shape of a field-force sales line for one item at an outlet task. It carries
 * optional campaign and event ids, optional opening and closing balances, required units sold, a
 * listing status and an optional sales value. Property names map to the server's underscored
 * fields.
 */
using Newtonsoft.Json;
using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionSales
    {
        /// <summary>
        /// The id is nullable, so a record without an id can still be sent.
        /// </summary>
        [JsonProperty("Trx_Id")]
        public long? TransactionId { get; set; }

        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }

        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("ML_Item_Id")]
        public int MasterItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        /// <summary>
        /// The balances may be left empty, while SalesUnit always carries a number, 0 if unset.
        /// </summary>
        [JsonProperty("Open_Bal")]
        public int? OpenBalance { get; set; }

        [JsonProperty("Close_Bal")]
        public int? CloseBalance { get; set; }

        [JsonProperty("Sales_Unit")]
        public int SalesUnit { get; set; }

        /// <summary>
        /// The listing status is text here, sent under the same "bListed" name that the promoter
        /// sales record fills with an int.
        /// </summary>
        [JsonProperty("bListed")]
        public string ListingStatus { get; set; }

        /// <summary>
        /// Both dates are required DateTime values, unlike the nullable dates on the promoter sales
        /// record.
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime PlannedDate { get; set; }

        /// <summary>
        /// The sales value is an optional decimal.
        /// </summary>
        [JsonProperty("Sales_Value")]
        public decimal? SalesValue { get; set; }
    }
}

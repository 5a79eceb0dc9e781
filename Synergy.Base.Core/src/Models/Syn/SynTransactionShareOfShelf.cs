/*
 * Defines the JSON shape of a share-of-shelf measurement for one item at an outlet task. It
 * records a measured length, a unit-of-measure code, remarks and the actual and planned dates,
 * keyed by project, outlet and field-force user.
 */
using Newtonsoft.Json;
using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionShareOfShelf
    {
        [JsonProperty("Trx_Id")]
        public long? TransactionId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("ML_Item_Id")]
        public int MasterItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        /// <summary>
        /// The unit code applies to Length. The two are sent side by side, and no conversion
        /// happens here.
        /// </summary>
        [JsonProperty("UOM")]
        public string Uom { get; set; }

        /// <summary>
        /// Decimal, so fractional measurements keep their exact value.
        /// </summary>
        [JsonProperty("Length")]
        public decimal Length { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime PlannedDate { get; set; }

        [JsonProperty("Remarks")]
        public string Remarks { get; set; }
    }
}

using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Price check of one item against its reference retail price.
    /// </summary>
    public class SynTransactionPriceCheck
    {
        #region Public Properties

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
        /// Field Force Id
        /// </summary>
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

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
        /// Suggested Retail Price
        /// </summary>
        [JsonProperty("Item_RRP")]
        public string ReferencePrice { get; set; }

        /// <summary>
        /// Price Check
        /// </summary>
        [JsonProperty("Price")]
        public decimal Price { get; set; }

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
        #endregion
    }
}

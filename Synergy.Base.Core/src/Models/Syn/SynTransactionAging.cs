using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Product aging report for one item on one outlet task, with one quantity per aging question.
    /// </summary>
    public class SynTransactionAging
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
        /// Transaction Date
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Transaction Aging Details
        /// </summary>
        [JsonProperty("Trx_Aging_Details")]
        public List<SynTransactionAgingDetail> Details { get; set; }

        /// <summary>
        /// Transaction Planned Date
        /// </summary>
        [JsonProperty("Trx_Planned_Date")]
        public DateTime PlannedDate { get; set; }
        #endregion
    }
}

using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Feedback one staff member files for one outlet visit, with optional photos and remarks.
    /// </summary>
    public class SynStaffFeedback
    {
        #region Public Properties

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
        /// Staff Feedback Photos
        /// </summary>
        [JsonProperty("Photos")]
        public List<string> Photos { get; set; }

        /// <summary>
        /// Remarks
        /// </summary>
        [JsonProperty("Remarks")]
        public string Remarks { get; set; }

        /// <summary>
        /// Staff Id
        /// </summary>
        [JsonProperty("Staff_Id")]
        public int StaffId { get; set; }

        /// <summary>
        /// Task
        /// </summary>
        [JsonProperty("Task")]
        public string Task { get; set; }

        /// <summary>
        /// Transaction Id
        /// </summary>
        [JsonProperty("Trx_Id")]
        public int? TransactionId { get; set; }

        /// <summary>
        /// Transaction Date
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Transaction Planned Date
        /// </summary>
        [JsonProperty("Trx_Planned_Date")]
        public DateTime TransactionPlannedDate { get; set; }
        #endregion
    }
}

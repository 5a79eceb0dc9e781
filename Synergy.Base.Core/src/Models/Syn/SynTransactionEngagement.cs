using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Customer engagement report for an outlet task, optionally within an activation campaign or
    /// event.
    /// </summary>
    public class SynTransactionEngagement
    {
        #region Public Properties

        /// <summary>
        /// Transaction Id
        /// </summary>
        [JsonProperty("Trx_Id")]
        public int? TransactionId { get; set; }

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
        /// Outlet Task Id
        /// </summary>
        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        /// <summary>
        /// Engagement Details
        /// </summary>
        [JsonProperty("Trx_Engagement_Details")]
        public List<SynTransactionEngagementDetails> EngagementDetails { get; set; }

        /// <summary>
        /// List Id
        /// </summary>
        [JsonProperty("List_Id")]
        public int ListId { get; set; }

        /// <summary>
        /// Field Force Id
        /// </summary>
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        /// <summary>
        /// Transaction Planned Date
        /// </summary>
        [JsonProperty("Trx_Planned_Date")]
        public DateTime? PlannedDate { get; set; }

        /// <summary>
        /// Transaction Date
        /// </summary>
        [JsonProperty("Trx_Date")]
        public DateTime? TransactionDate { get; set; }
        #endregion
    }
}

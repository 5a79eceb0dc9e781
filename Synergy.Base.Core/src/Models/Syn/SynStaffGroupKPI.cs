using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// One KPI target and progress for a staff group or member within an effective and expiry
    /// window.
    /// </summary>
    public class SynStaffGroupKPI
    {
        #region Public Properties

        /// <summary>
        /// Field Force Id
        /// </summary>
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        /// <summary>
        /// Links the KPI to a SynStaffGroup by its Staff_Group_Id.
        /// </summary>
        [JsonProperty("Staff_Group_Id")]
        public int StaffGroupId { get; set; }

        /// <summary>
        /// Project Id
        /// </summary>
        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        /// <summary>
        /// Key Performance Indicator Name
        /// </summary>
        [JsonProperty("KPI_Name")]
        public string KpiName { get; set; }

        /// <summary>
        /// Key Performance Indicator Description
        /// </summary>
        [JsonProperty("KPI_Description")]
        public string KpiDescription { get; set; }

        /// <summary>
        /// Key Performance Indicator Threshold
        /// </summary>
        [JsonProperty("KPI_Threshold")]
        public int KpiThreshold { get; set; }

        /// <summary>
        /// Key Performance Indicator Value
        /// </summary>
        [JsonProperty("KPI_Value")]
        public int KpiValue { get; set; }

        /// <summary>
        /// Current Progress
        /// </summary>
        [JsonProperty("Current_Progress")]
        public int CurrentProgress { get; set; }

        /// <summary>
        /// Project Task Type Id
        /// </summary>
        [JsonProperty("Project_Task_Type_Id")]
        public int ProjectTaskTypeId { get; set; }

        /// <summary>
        /// Effective Date
        /// </summary>
        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }

        /// <summary>
        /// Expiry Date
        /// </summary>
        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// Nested task type object; null when the payload leaves it out, so read ProjectTaskTypeId
        /// when only the id is needed.
        /// </summary>
        [JsonProperty("Project_Task_Type")]
        public SynProjectTaskType ProjectTaskType { get; set; }

        #endregion Public Properties
    }
}

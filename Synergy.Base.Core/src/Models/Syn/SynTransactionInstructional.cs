/*
 * Carries one transaction record that ties a field-force staff member's work to a project, outlet,
 * outlet detail, outlet task and list, with planned and actual dates, remarks and photo strings.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionInstructional
    {
        /// <summary>
        /// Nullable, so a record without an id yet serializes Trx_Id as null.
        /// </summary>
        [JsonProperty("Trx_Id")]
        public int? TransactionId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        /// <summary>
        /// Campaign and event ids are optional, unlike the outlet, task and list ids, which
        /// serialize as 0 if left unset.
        /// </summary>
        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }

        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("List_Id")]
        public int ListId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime PlannedDate { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        [JsonProperty("Remarks")]
        public string Remarks { get; set; }

        /// <summary>
        /// A list of strings, not SynPhoto objects; it stays null unless assigned.
        /// </summary>
        [JsonProperty("Photos")]
        public List<string> Photos { get; set; }
    }
}

/*
 * Describes a promotion audit as JSON through Newtonsoft key names, carrying the audit, project,
 * staff, outlet task and list identifiers, the audit and planned dates, and a list of
 * planogram-shaped details. It holds no converter, so its values come only from deserialization or
 * direct assignment.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditPromotions
    {
        [JsonProperty("Audit_Id")]
        public int AuditId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Trx_Id")]
        public int TransactionId { get; set; }

        [JsonProperty("Staff_Id")]
        public int StaffId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("List_Id")]
        public int ListId { get; set; }

        [JsonProperty("Audit_Date")]
        public DateTime AuditDate { get; set; }

        [JsonProperty("Audit_Planned_Date")]
        public DateTime AuditPlannedDate { get; set; }

        [JsonProperty("Audit_Promotion_Details")]
        public List<SynTransactionPlanogramDetail> AuditPromotionDetails { get; set; }
    }
}

/*
 * Models a promotion audit for an outlet task and promotion list as JSON through Newtonsoft key
 * names, with details held as transaction promotion details.
 * ConvertSynTransactionPromotionToSynAuditTransactionPromotion builds it from a promotion
 * transaction. It copies the identifiers and the detail list and moves the transaction and planned
 * dates into the audit date fields.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditTransactionPromotion
    {
        /// <summary>
        /// The converter does not set this, so it stays 0.
        /// </summary>
        [JsonProperty("Audit_Id")]
        public int AuditId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }
        
        [JsonProperty("Trx_Id")]
        public long? TransactionId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("List_Id")]
        public int ListId { get; set; }

        [JsonProperty("Audit_Date")]
        public DateTime AuditDate { get; set; }

        [JsonProperty("Audit_Planned_Date")]
        public DateTime AuditPlannedDate { get; set; }

        [JsonProperty("Audit_Promotion_Details")]
        public List<SynTransactionPromotionDetail> Details { get; set; }

        public static SynAuditTransactionPromotion ConvertSynTransactionPromotionToSynAuditTransactionPromotion(
            SynTransactionPromotion promotion)
        {
            // Returns the new object from inside the check; a null promotion falls through to
            // null.
            if (promotion != null)
            {
                // Details takes the source list as it is, with no per-item conversion.
                return new SynAuditTransactionPromotion()
                {
                    ProjectId = promotion.ProjectId,
                    TransactionId = promotion.TransactionId,
                    FieldForceId = promotion.FieldForceId,
                    OutletTaskId = promotion.OutletTaskId,
                    ListId = promotion.ListId,
                    AuditDate = promotion.TransactionDate,
                    AuditPlannedDate = promotion.PlannedDate,
                    Details = promotion.Details
                };
            }
            return null;
        }
    }
}

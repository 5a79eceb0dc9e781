/*
 * Models an aging audit for JSON exchange and builds one from an aging transaction.
 * ConvertSynTransactionAgingToSynAuditTransactionAging copies the project, transaction, field
 * force, outlet task and item identifiers. It moves the transaction and planned dates into the
 * audit date fields and takes the detail list as it is, with no per-item conversion.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditTransactionAging
    {
        /// <summary>
        /// Not assigned by the converter, so a converted record carries 0 here.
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

        [JsonProperty("ML_Item_Id")]
        public int MasterItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        [JsonProperty("Audit_Date")]
        public DateTime AuditDate { get; set; }

        [JsonProperty("Audit_Planned_Date")]
        public DateTime AuditPlannedDate { get; set; }

        [JsonProperty("Audit_Aging_Details")] 
        public List<SynTransactionAgingDetail> Details { get; set; }

        public static SynAuditTransactionAging ConvertSynTransactionAgingToSynAuditTransactionAging(
            SynTransactionAging transaction)
        {
            // Stays null when the input is null, so callers get null back instead of an exception.
            SynAuditTransactionAging result = null;

            if (transaction != null)
            {
                // Details is assigned straight from the source property, so a null source list
                // stays null.
                result = new SynAuditTransactionAging
                {
                    ProjectId = transaction.ProjectId,
                    TransactionId = transaction.TransactionId,
                    FieldForceId = transaction.FieldForceId,
                    OutletTaskId = transaction.OutletTaskId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    AuditDate = transaction.TransactionDate,
                    AuditPlannedDate = transaction.PlannedDate,
                    Details = transaction.Details
                };
            }
            return result;
        }
    }
}

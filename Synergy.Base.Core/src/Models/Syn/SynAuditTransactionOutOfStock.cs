/*
 * Models an out-of-stock audit for one item as JSON through Newtonsoft key names, with the stock
 * state held as a free string. ConvertSynTransactionOutOfStockToSynAuditTransactionOutOfStock
 * copies the identifiers and Status from an out-of-stock transaction and moves its transaction and
 * planned dates into the audit date fields. A null input yields null.
 */
using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditTransactionOutOfStock
    {
        /// <summary>
        /// Nullable here, so a record built by the converter carries null rather than 0, and
        /// Newtonsoft's default settings write Audit_Id as null.
        /// </summary>
        [JsonProperty("Audit_Id")]
        public int? AuditId { get; set; }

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

        /// <summary>
        /// Copied verbatim; no set of allowed values is checked.
        /// </summary>
        [JsonProperty("Status")]
        public string Status { get; set; }

        [JsonProperty("Audit_Date")]
        public DateTime AuditDate { get; set; }

        [JsonProperty("Audit_Planned_Date")]
        public DateTime AuditPlannedDate { get; set; }

        public static SynAuditTransactionOutOfStock ConvertSynTransactionOutOfStockToSynAuditTransactionOutOfStock(
            SynTransactionOutOfStock transaction)
        {
            SynAuditTransactionOutOfStock result = null;

            if (transaction != null)
            {
                result = new SynAuditTransactionOutOfStock
                {
                    ProjectId = transaction.ProjectId,
                    TransactionId = transaction.TransactionId,
                    FieldForceId = transaction.FieldForceId,
                    OutletTaskId = transaction.OutletTaskId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    Status = transaction.Status,
                    AuditDate = transaction.TransactionDate,
                    AuditPlannedDate = transaction.PlannedDate
                };
            }
            return result;
        }
    }
}

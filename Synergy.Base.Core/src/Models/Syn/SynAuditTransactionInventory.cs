/*
 * Models an inventory audit for one item, with shelf and store quantities as decimals, for JSON
 * through Newtonsoft key names. ConvertSynTransactionInventoryToSynAuditTransactionInventory
 * builds it from an inventory transaction by copying the identifiers and both quantities. It also
 * moves the transaction and planned dates into the audit date fields.
 */
using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditTransactionInventory
    {
        /// <summary>
        /// The converter leaves this at its default 0.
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

        /// <summary>
        /// Shelf and store counts are kept apart; the converter copies each one and never sums
        /// them.
        /// </summary>
        [JsonProperty("Shelf_Qty")]
        public decimal ShelfQuantity { get; set; }

        [JsonProperty("Store_Qty")]
        public decimal StoreQuantity { get; set; }

        [JsonProperty("Audit_Date")]
        public DateTime AuditDate { get; set; }

        [JsonProperty("Audit_Planned_Date")]
        public DateTime AuditPlannedDate { get; set; }

        public static SynAuditTransactionInventory ConvertSynTransactionInventoryToSynAuditTransactionInventory(
            SynTransactionInventory transaction)
        {
            // A null transaction short-circuits to a null result.
            SynAuditTransactionInventory result = null;

            if (transaction != null)
            {
                // TransactionDate becomes AuditDate and PlannedDate becomes AuditPlannedDate; the
                // other fields keep their names.
                result = new SynAuditTransactionInventory
                {
                    ProjectId = transaction.ProjectId,
                    TransactionId = transaction.TransactionId,
                    FieldForceId = transaction.FieldForceId,
                    OutletTaskId = transaction.OutletTaskId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    ShelfQuantity = transaction.ShelfQuantity,
                    StoreQuantity = transaction.StoreQuantity,
                    AuditDate = transaction.TransactionDate,
                    AuditPlannedDate = transaction.PlannedDate
                };
            }
            return result;
        }
    }
}

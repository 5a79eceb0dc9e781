/*
 * Models a price check audit for one item at an outlet as JSON through Newtonsoft key names.
 * ConvertSynTransactionPriceCheckSynAuditTransactionPriceCheck builds it from a price check
 * transaction. It copies the identifiers, including the project outlet and its detail id, along
 * with the reference price and the observed price. It then moves the transaction and planned dates
 * into the audit date fields.
 */
using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditTransactionPriceCheck
    {
        /// <summary>
        /// Left at 0 by the converter.
        /// </summary>
        [JsonProperty("Audit_Id")]
        public int AuditId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Trx_Id")]
        public long? TransactionId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("ML_Item_Id")]
        public int MasterItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        /// <summary>
        /// The reference price is text under the Item_RRP key while Price is decimal, so the two
        /// are neither compared nor converted here.
        /// </summary>
        [JsonProperty("Item_RRP")]
        public string ReferencePrice { get; set; }

        [JsonProperty("Price")]
        public decimal Price { get; set; }

        [JsonProperty("Audit_Date")]
        public DateTime AuditDate { get; set; }

        [JsonProperty("Audit_Planned_Date")]
        public DateTime AuditPlannedDate { get; set; }

        public static SynAuditTransactionPriceCheck
            ConvertSynTransactionPriceCheckSynAuditTransactionPriceCheck(SynTransactionPriceCheck transaction)
        {
            SynAuditTransactionPriceCheck result = null;

            if (transaction != null)
            {
                // A null transaction yields null. Every other field is copied under the same name,
                // except the two dates.
                result = new SynAuditTransactionPriceCheck()
                {
                    ProjectId = transaction.ProjectId,
                    TransactionId = transaction.TransactionId,
                    ProjectOutletId = transaction.ProjectOutletId,
                    ProjectOutletDetailId = transaction.ProjectOutletDetailId,
                    FieldForceId = transaction.FieldForceId,
                    OutletTaskId = transaction.OutletTaskId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    ReferencePrice = transaction.ReferencePrice,
                    Price = transaction.Price,
                    AuditDate = transaction.TransactionDate,
                    AuditPlannedDate = transaction.PlannedDate
                };
            }
            return result;
        }
    }
}

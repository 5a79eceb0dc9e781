/*
 * Models a share-of-shelf audit for one item as JSON through Newtonsoft key names: a measured
 * length with its unit of measure, plus free text and photos.
 * ConvertSynTransactionShareOfShelfToSynAuditTransactionShareOfShelf builds it from a
 * share-of-shelf transaction by copying the identifiers, unit and length. It also moves the
 * transaction and planned dates into the audit date fields.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditTransactionShareOfShelf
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

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("ML_Item_Id")]
        public int MasterItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        [JsonProperty("UOM")]
        public string Uom { get; set; }

        [JsonProperty("Length")]
        public decimal Length { get; set; }

        [JsonProperty("Audit_Date")]
        public DateTime AuditDate { get; set; }

        [JsonProperty("Audit_Planned_Date")]
        public DateTime AuditPlannedDate { get; set; }

        /// <summary>
        /// Textbox and Photos are not set by the converter, so a converted record has both null
        /// until they are assigned directly.
        /// </summary>
        [JsonProperty("Textbox")]
        public string Textbox { get; set; }

        [JsonProperty("Photos")]
        public List<string> Photos { get; set; }

        public static SynAuditTransactionShareOfShelf
            ConvertSynTransactionShareOfShelfToSynAuditTransactionShareOfShelf(SynTransactionShareOfShelf transaction)
        {
            // Stays null for a null transaction, which is what the method then returns.
            SynAuditTransactionShareOfShelf result = null;

            if (transaction != null)
            {
                result = new SynAuditTransactionShareOfShelf
                {
                    ProjectId = transaction.ProjectId,
                    TransactionId = transaction.TransactionId,
                    FieldForceId = transaction.FieldForceId,
                    OutletTaskId = transaction.OutletTaskId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    Uom = transaction.Uom,
                    Length = transaction.Length,
                    AuditDate = transaction.TransactionDate,
                    AuditPlannedDate = transaction.PlannedDate
                };
            }
            return result;
        }
    }
}

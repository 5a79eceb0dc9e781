/*
 * Shapes a planogram audit record for JSON through Newtonsoft key names and builds it from a
 * transaction planogram record. ConvertSynTransactionPlanogramToSynAuditPlanogram copies the
 * header fields and renames the transaction and planned dates to audit dates. It sends each detail
 * through ConvertSynTransactionPlanogramDetailToSynAuditPlanogramDetail to build the detail list.
 * Both converters return null for a null input instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAuditPlanogram
    {
        /// <summary>
        /// The converter never assigns AuditId, so an audit built from a transaction keeps the
        /// default 0 here.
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

        [JsonProperty("Audit_Planogram_Details")]
        public List<SynAuditPlanogramDetail> AuditPlanogramDetails { get; set; }

        /// <summary>
        /// Copies the five answer fields one to one, mapping the source's TextBox and CheckBox onto
        /// Textbox and Checkbox; a null detail gives null.
        /// </summary>
        public static SynAuditPlanogramDetail ConvertSynTransactionPlanogramDetailToSynAuditPlanogramDetail(
            SynTransactionPlanogramDetail detail)
        {
            SynAuditPlanogramDetail result = null;

            if (detail != null)
            {
                result = new SynAuditPlanogramDetail
                {
                    QuestionId = detail.QuestionId,
                    OptionId = detail.OptionId,
                    Photo = detail.Photo,
                    Textbox = detail.TextBox,
                    Checkbox = detail.CheckBox
                };
            }
            return result;
        }

        public static SynAuditPlanogram ConvertSynTransactionPlanogramToSynAuditPlanogram(SynTransactionPlanogram plano)
        {
            SynAuditPlanogram result = null;

            if (plano != null)
            {
                // When Details is null, the detail list is null. A null element in Details becomes
                // a null entry rather than being dropped, so three details with one null yield
                // three entries.
                result = new SynAuditPlanogram()
                {
                    ProjectId = plano.ProjectId,
                    TransactionId = plano.TransactionId,
                    FieldForceId = plano.FieldForceId,
                    OutletTaskId = plano.OutletTaskId,
                    MasterItemId = plano.MasterItemId,
                    ItemId = plano.ItemId,
                    AuditDate = plano.TransactionDate,
                    AuditPlannedDate = plano.PlannedDate,
                    AuditPlanogramDetails = plano?.Details?.Select(x =>
                        ConvertSynTransactionPlanogramDetailToSynAuditPlanogramDetail(x)).ToList()
                };
            }
            return result;
        }
    }
}

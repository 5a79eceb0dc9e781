/*
 * Defines the JSON shape of a stock request header. It names the project, the outlet by id, code
 * and name, and the requester, with optional campaign and event ids. The requested item lines are
 * nested as an array under "Trx_StockRequest_Details", and the header is tied to an outlet task
 * and a list.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionStockRequests
    {
        public SynTransactionStockRequests()
        {
        }

        [JsonProperty("Trx_Id")]
        public int? TransactionId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        /// <summary>
        /// Besides the outlet id, the outlet's code and name are carried as text, which lets a
        /// record be shown without another lookup.
        /// </summary>
        [JsonProperty("Project_Outlet_Code")]
        public string ProjectOutletCode { get; set; }

        [JsonProperty("Project_Outlet_Name")]
        public string OutletName { get; set; }

        [JsonProperty("Full_Name")]
        public string FullName { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }

        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("List_Id")]
        public int ListId { get; set; }

        /// <summary>
        /// The planned date may be left empty, but the transaction date is required.
        /// </summary>
        [JsonProperty("Trx_Planned_Date")]
        public DateTime? PlannedDate { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        /// <summary>
        /// Each element serializes as one item line.
        /// </summary>
        [JsonProperty("Trx_StockRequest_Details")]
        public List<SynTransactionStockRequestDetails> StockRequestDetails { get; set; }
    }
}

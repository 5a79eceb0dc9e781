/*
 * Defines the JSON shape of a promotion check made by a field-force user at an outlet task against
 * a list. The per-question answers are nested as an array of SynTransactionPromotionDetail under
 * "Trx_Promotion_Details". The record also carries a status code, the actual date and the planned
 * date.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionPromotion
    {
        /// <summary>
        /// A long, nullable id, unlike the int ids on the promoter records.
        /// </summary>
        [JsonProperty("Trx_Id")]
        public long? TransactionId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Project_Outlet_Id")]
        public int ProjectOutletId { get; set; }

        [JsonProperty("Project_Outlet_Det_Id")]
        public int ProjectOutletDetailId { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Outlet_Task_Id")]
        public int OutletTaskId { get; set; }

        [JsonProperty("List_Id")]
        public int ListId { get; set; }

        /// <summary>
        /// Each element serializes as one answer object inside the array.
        /// </summary>
        [JsonProperty("Trx_Promotion_Details")]
        public List<SynTransactionPromotionDetail> Details { get; set; }

        /// <summary>
        /// The status is free text with no fixed set of values in this type.
        /// </summary>
        [JsonProperty("Status_Code")]
        public string StatusCode { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }

        [JsonProperty("Trx_Planned_Date")]
        public DateTime PlannedDate { get; set; }
    }
}

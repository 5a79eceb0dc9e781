/*
 * Defines the JSON shape of a trade return at an outlet. It records a carton count and value, two
 * reference numbers kept as text, a list of photo strings and the transaction date. It has no
 * planned date, unlike most records here.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionTradeReturn
    {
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

        [JsonProperty("Carton_Qty")]
        public int CartonQuantity { get; set; }

        [JsonProperty("GRN_No")]
        public string GRNNumber { get; set; }

        [JsonProperty("TRA_No")]
        public string TRANumber { get; set; }

        /// <summary>
        /// The carton value is decimal, while the carton count is a whole number.
        /// </summary>
        [JsonProperty("Carton_Value")]
        public decimal CartonValue { get; set; }

        /// <summary>
        /// Photos are plain strings, one per photo, with no upload status attached.
        /// </summary>
        [JsonProperty("Photos")]
        public List<string> Photos { get; set; }

        [JsonProperty("Trx_Date")]
        public DateTime TransactionDate { get; set; }
    }
}

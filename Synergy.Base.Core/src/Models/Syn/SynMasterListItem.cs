/*
 * Represents one entry of a master list. It links a full SynItem with the list id, per-entry dates
 * and unit, plus an optional sales balance and last sales date that stay null when the service
 * omits them.
 */
using Newtonsoft.Json;

using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynMasterListItem
    {
        [JsonProperty("ML_Item_Id")]
        public int Id { get; set; }

        [JsonProperty("List_Id")]
        public int ListId { get; set; }

        [JsonProperty("Sales_Latest_Balance")]
        public int? SalesLatestBalance { get; set; }

        [JsonProperty("Last_Trx_Sales_Date")]
        public DateTime? LastTransactionSalesDate { get; set; }

        [JsonProperty("Item")]
        public SynItem Item { get; set; }

        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }

        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }

        /// <summary>
        /// Kept as a string, unlike SynItem.RetailPrice, which is a decimal, so any numeric
        /// conversion is left to the caller.
        /// </summary>
        [JsonProperty("Promo_RRP")]
        public string PromoRetailPrice { get; set; }

        [JsonProperty("ML_Item_Group")]
        public string ItemGroup { get; set; }

        [JsonProperty("Item_UOM")]
        public string ItemUom { get; set; }
    }
}

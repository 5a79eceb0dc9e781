/*
 * Defines the JSON shape of one line of a stock request. It carries the item ids, the requested
 * quantity and the item's name and image.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionStockRequestDetails
    {
        public SynTransactionStockRequestDetails()
        {
        }

        [JsonProperty("ML_Item_Id")]
        public int MLItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        /// <summary>
        /// The requested quantity is sent under "Request".
        /// </summary>
        [JsonProperty("Request")]
        public int RequestQuantity { get; set; }

        [JsonProperty("Item_Name")]
        public string ItemName { get; set; }

        [JsonProperty("Item_Img")]
        public string ImageUrl { get; set; }
    }
}

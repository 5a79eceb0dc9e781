/*
 * Defines the JSON shape of one answer inside a promotion record. It carries a question id and
 * optional option and item ids, with room for a quantity, price, photo, text and checkbox.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionPromotionDetail
    {
        [JsonProperty("Question_Id")]
        public int QuestionId { get; set; }

        /// <summary>
        /// Option and item ids are nullable, so an answer may name no option or item.
        /// </summary>
        [JsonProperty("Option_Id")]
        public int? OptionId { get; set; }

        [JsonProperty("ML_Item_Id")]
        public int? MasterItemId { get; set; }

        [JsonProperty("Item_Id")]
        public int? ItemId { get; set; }

        /// <summary>
        /// Quantity and price are decimals, so fractional values survive serialization.
        /// </summary>
        [JsonProperty("Item_Qty")]
        public decimal ItemQuantity { get; set; }

        [JsonProperty("ML_Item_Price")]
        public decimal ItemPrice { get; set; }

        [JsonProperty("Photo")]
        public string Photo { get; set; }

        [JsonProperty("Textbox")]
        public string TextBox { get; set; }

        /// <summary>
        /// The checkbox is a plain bool and sends false when unset.
        /// </summary>
        [JsonProperty("Checkbox")]
        public bool CheckBox { get; set; }
    }
}

using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    /// <summary>
    /// Engagement figure for one item, tagged with a type string.
    /// </summary>
    public class SynTransactionEngagementDetails
    {
        #region Public Properties
        
        /// <summary>
        /// Master Item Id
        /// </summary>
        [JsonProperty("ML_Item_Id")]
        public int MLItemId { get; set; }

        /// <summary>
        /// Item Id
        /// </summary>
        [JsonProperty("Item_Id")]
        public int ItemId { get; set; }

        /// <summary>
        /// Value
        /// </summary>
        [JsonProperty("Value")]
        public int? EngagementValue { get; set; }

        /// <summary>
        /// Type
        /// </summary>
        [JsonProperty("Type")]
        public string Type { get; set; }
        #endregion
    }
}

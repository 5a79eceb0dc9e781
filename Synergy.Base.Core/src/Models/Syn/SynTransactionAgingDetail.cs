/*
 * Holds a per-question quantity line carried in SynTransactionAging.Details. The Aging_Qty key is
 * read into Quantity as a whole number, not a decimal.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynTransactionAgingDetail
    {
        #region Public Properties

        /// <summary>
        /// Question Id
        /// </summary>
        [JsonProperty("Question_Id")]
        public int QuestionId { get; set; }

        /// <summary>
        /// Quantity
        /// </summary>
        [JsonProperty("Aging_Qty")]
        public int Quantity { get; set; }
        #endregion
    }
}

/*
 * Turns a server aging detail into the app's own model by copying the question id and quantity.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class TransactionAgingDetail
    {
        public int QuestionId { get; set; }
        public int Quantity { get; set; }

        /// <summary>
        /// Returns null when given null, and otherwise a new object with the two values copied.
        /// Callers must handle a null result.
        /// </summary>
        public static TransactionAgingDetail ConvertSynTransactionAgingDetailToTransactionAgingDetail(SynTransactionAgingDetail detail)
        {
            TransactionAgingDetail transactionAgingDetail = null;
            if(detail != null)
            {
                transactionAgingDetail = new TransactionAgingDetail
                {
                    QuestionId = detail.QuestionId,
                    Quantity = detail.Quantity
                };
            }

            return transactionAgingDetail;
        }
    }
}

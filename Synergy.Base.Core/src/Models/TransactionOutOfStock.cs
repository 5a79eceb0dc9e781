/*
 * An out-of-stock transaction for one item at a project outlet, carrying a Status string, built
 * from SynTransactionOutOfStock. It is plain data, with no LiteDB key or index declarations.
 */
using Synergy.Base.Core.Models.Syn;
using System;

namespace Synergy.Base.Core.Models
{
    public class TransactionOutOfStock
    {
        public long? TransactionId { get; set; }

        public long ProjectId { get; set; }

        public int ProjectOutletId { get; set; }

        public int ProjectOutletDetailId { get; set; }

        public long FieldForceId { get; set; }

        public int OutletTaskId { get; set; }

        public int MasterItemId { get; set; }

        public int ItemId { get; set; }

        /// <summary>
        /// Free text copied as is. The converter does not check it against any set of allowed
        /// values.
        /// </summary>
        public string Status { get; set; }

        public DateTime TransactionDate { get; set; }

        public DateTime PlannedDate { get; set; }

        /// <summary>
        /// Returns null for null input. Otherwise it copies all eleven properties one to one.
        /// </summary>
        public static TransactionOutOfStock ConvertSynTransactionOutOfStockToTransactionOutOfStock(SynTransactionOutOfStock transaction)
        {
            TransactionOutOfStock transactionOutOfStock = null;

            if (transaction != null)
            {
                transactionOutOfStock = new TransactionOutOfStock
                {
                    TransactionId = transaction.TransactionId,
                    ProjectId = transaction.ProjectId,
                    ProjectOutletId = transaction.ProjectOutletId,
                    ProjectOutletDetailId = transaction.ProjectOutletDetailId,
                    FieldForceId = transaction.FieldForceId,
                    OutletTaskId = transaction.OutletTaskId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    Status = transaction.Status,
                    TransactionDate = transaction.TransactionDate,
                    PlannedDate = transaction.PlannedDate
                };
            }

            return transactionOutOfStock;
        }
    }
}

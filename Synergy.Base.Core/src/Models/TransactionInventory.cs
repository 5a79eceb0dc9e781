/*
 * An inventory count transaction for one item at a project outlet, recording separate shelf and
 * store quantities, built from SynTransactionInventory. It is plain data and not an ILiteObject,
 * so it carries no key or index declarations.
 */
using Synergy.Base.Core.Models.Syn;
using System;

namespace Synergy.Base.Core.Models
{
    public class TransactionInventory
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
        /// Typed as decimal, so fractional quantities pass through the converter unchanged.
        /// </summary>
        public decimal ShelfQuantity { get; set; }

        public decimal StoreQuantity { get; set; }

        /// <summary>
        /// The transaction date and the planned date are kept as separate values, and both are
        /// copied from the source.
        /// </summary>
        public DateTime TransactionDate { get; set; }

        public DateTime PlannedDate { get; set; }

        /// <summary>
        /// Returns null for null input. Otherwise it copies all twelve properties one to one,
        /// including a null TransactionId.
        /// </summary>
        public static TransactionInventory ConvertSynTransactionInventoryToTransactionInventory(SynTransactionInventory transaction)
        {
            TransactionInventory transactionInventory = null;

            if (transaction != null)
            {
                transactionInventory = new TransactionInventory
                {
                    TransactionId = transaction.TransactionId,
                    ProjectId = transaction.ProjectId,
                    ProjectOutletId = transaction.ProjectOutletId,
                    ProjectOutletDetailId = transaction.ProjectOutletDetailId,
                    FieldForceId = transaction.FieldForceId,
                    OutletTaskId = transaction.OutletTaskId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    ShelfQuantity = transaction.ShelfQuantity,
                    StoreQuantity = transaction.StoreQuantity,
                    TransactionDate = transaction.TransactionDate,
                    PlannedDate = transaction.PlannedDate
                };
            }

            return transactionInventory;
        }
    }
}

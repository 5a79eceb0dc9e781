/*
 * Holds a local share-of-shelf transaction and builds it from its JSON-side counterpart,
 * SynTransactionShareOfShelf. The static converter is the only logic, and it sets each field one
 * to one from the source. A property added here must also be added to the initializer, or it keeps
 * its default.
 */
using System;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class TransactionShareOfShelf
    {
        public Nullable<long> TransactionId { get; set; }
        public long ProjectId { get; set; }
        public int ProjectOutletId { get; set; }
        public int ProjectOutletDetailId { get; set; }
        public Int64 FieldForceId { get; set; }
        public int OutletTaskId { get; set; }
        public int MasterItemId { get; set; }
        public int ItemId { get; set; }
        public string Uom { get; set; }
        /// <summary>
        /// Length and Uom are set side by side from the source, with no unit conversion between
        /// them.
        /// </summary>
        public decimal Length { get; set; }
        public DateTime TransactionDate { get; set; }
        public DateTime PlannedDate { get; set; }
        public string Remarks { get; set; }

        /// <summary>
        /// Returns null for null input instead of throwing. Otherwise all thirteen properties are
        /// set from the same-named source properties.
        /// </summary>
        public static TransactionShareOfShelf ConvertSynTransactionShareOfShelfToTransactionShareOfShelf(SynTransactionShareOfShelf transaction)
        {
            TransactionShareOfShelf result = null;
            if (transaction != null)
            {
                result = new TransactionShareOfShelf
                {
                    TransactionId = transaction.TransactionId,
                    ProjectId = transaction.ProjectId,
                    ProjectOutletId = transaction.ProjectOutletId,
                    ProjectOutletDetailId = transaction.ProjectOutletDetailId,
                    FieldForceId = transaction.FieldForceId,
                    OutletTaskId = transaction.OutletTaskId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    Uom = transaction.Uom,
                    Length = transaction.Length,
                    TransactionDate = transaction.TransactionDate,
                    PlannedDate = transaction.PlannedDate,
                    Remarks = transaction.Remarks
                };
            }
            return result;
        }
    }
}

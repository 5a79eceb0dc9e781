/*
 * An aging transaction for one item at a project outlet, with a list of detail rows, built from
 * SynTransactionAging. The converter returns null for null input, copies the scalar fields and
 * converts each detail through TransactionAgingDetail's own converter.
 */
using Synergy.Base.Core.Models.Syn;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Synergy.Base.Core.Models
{
    public class TransactionAging
    {
        /// <summary>
        /// Nullable like the synced source value, and a null passes straight through the converter.
        /// </summary>
        public long? TransactionId { get; set; }

        public long ProjectId { get; set; }

        public int ProjectOutletId { get; set; }

        public int ProjectOutletDetailId { get; set; }

        public int StaffId { get; set; }

        public int OutletTaskId { get; set; }

        public int MasterItemId { get; set; }

        public int ItemId { get; set; }

        public DateTime TransactionDate { get; set; }

        public DateTime PlannedDate { get; set; }

        public List<TransactionAgingDetail> Details { get; set; }

        public static TransactionAging ConvertSynTransactionAgingToTransactionAging(SynTransactionAging transaction)
        {
            TransactionAging transactionAging = null;

            if (transaction != null)
            {
                // Details stays null when the source list is null. The lambda only forwards to the
                // detail converter, so it behaves the same as passing the method group.
                transactionAging = new TransactionAging
                {
                    TransactionId = transaction.TransactionId,
                    ProjectId = transaction.ProjectId,
                    ProjectOutletId = transaction.ProjectOutletId,
                    ProjectOutletDetailId = transaction.ProjectOutletDetailId,
                    MasterItemId = transaction.MasterItemId,
                    ItemId = transaction.ItemId,
                    TransactionDate = transaction.TransactionDate,
                    PlannedDate = transaction.PlannedDate,
                    Details = transaction.Details?.Select(x => TransactionAgingDetail.ConvertSynTransactionAgingDetailToTransactionAgingDetail(x)).ToList()
                };
            }

            return transactionAging;
        }
    }
}

/*
 * A transaction history row for a staff member at an outlet, stored in LiteDB with an
 * auto-assigned Id. The converter copies a SynTransactionHistory and takes the outlet id from the
 * caller rather than from the source. It also flattens the nested task type into its display name
 * and id.
 */
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;
using System;

namespace Synergy.Base.Core.Models
{
    public class TransactionHistory : ILiteObject
    {
        [LiteDB.BsonId(true)]
        public int Id { get; set; }

        public long? TransactionId { get; set; }

        public int? ProjectTaskTypeId { get; set; }

        public int StaffId { get; set; }

        public string StaffName { get; set; }

        public int OutletId { get; set; }

        public string OutletName { get; set; }

        public string Type { get; set; }

        public DateTime? TaskDate { get; set; }

        public int OutletTaskId { get; set; }
        
        /// <summary>
        /// Both task type fields use ?., so a missing ProjectTaskType yields a null Type and
        /// ProjectTaskTypeId. Any exception during construction is caught. Because the variable is
        /// assigned only after the initializer completes, the method then returns null.
        /// </summary>
        public static TransactionHistory ConvertSynTransactionHistoryToTransactionHistory(SynTransactionHistory history, int outletId)
        {
            TransactionHistory transactionHistory = null;

            try
            {
                if (history != null)
                {
                    transactionHistory = new TransactionHistory
                    {
                        StaffId = history.StaffId,
                        StaffName = history.StaffName,
                        OutletId = outletId,
                        OutletName = history.OutletName,
                        TaskDate = history.TaskDate,
                        Type = history.ProjectTaskType?.TaskDisplayName,
                        TransactionId = history.TrxId,
                        ProjectTaskTypeId = history.ProjectTaskType?.Id,
                        OutletTaskId = history.OutletTaskId
                    };
                }
            }
            catch (Exception)
            {
            }

            return transactionHistory;
        }

        public object GetId() => Id;

        /// <summary>
        /// Declares indexes on StaffId, OutletId and TaskDate. The names are strings and must match
        /// the property names.
        /// </summary>
        public LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("StaffId", false),
                new LiteIndex("OutletId", false),
                new LiteIndex("TaskDate", false)
            };
        }
    }
}

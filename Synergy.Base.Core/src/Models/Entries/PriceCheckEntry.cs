/*
 * Records the reference and actual price of one product at an outlet visit, indexes the entries
 * for LiteDB, and builds the upload payload. The constructor fills ids from the task, outlet and
 * product. IsCompleted and ToSynTransaction both depend on ActualPrice. GetUploadable sends the
 * same transaction to the normal or audit endpoint by mode.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using LiteDB;
using System;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
    public class PriceCheckEntry : EntryGeneric, IComplete, IProductEntry, IAuditable
    {
        public long? ToBeAuditedTransactionId { get; set; }
        public int ProductId { get; set; }
        public int ProductItemId { get; set; }
        public int ProductMasterItemId { get; set; }

        /// <summary>
        /// Both prices are nullable. Only ActualPrice decides completion, and it is required for
        /// conversion.
        /// </summary>
        public decimal? ReferencePrice { get; set; }
        public decimal? ActualPrice { get; set; }

        /// <summary>
        /// All six indexes are non-unique, since many entries share each of these values.
        /// </summary>
        public override LiteIndex[] GetIndexes()
        {
            return new LiteIndex[]
            {
                new LiteIndex("ProjectOutletId", false),
                new LiteIndex("TaskId", false),
                new LiteIndex("TaskDate", false),
                new LiteIndex("ProductId", false),
                new LiteIndex("LastUpdated", false),
                new LiteIndex("IsUploadedToServer", false)
            };
        }
        public PriceCheckEntry()
        {
            
        }

        /// <summary>
        /// The task supplies the project, date and outlet ids, the outlet supplies the plan flag
        /// and detail id, and the product supplies its three ids.
        /// </summary>
        public PriceCheckEntry(WorkTask task, Outlet outlet, Product product, long userId, OutletTasksMode mode)
        {
            TaskProjectId = task.ProjectId;
            EntryTaskType = task.TaskType;
            TaskId = task.TaskId;
            TaskDate = task.VisitDate;
            ProjectOutletId = task.ProjectOutletId;
            IsPlanned = outlet.IsPlannedOutlet;
            ProjectOutletDetailId = outlet.ProjectOutletDetailId;
            ProductItemId = product.ItemId;
            ProductId = product.Id;
            ProductMasterItemId = product.MasterItemId;
            UserId = userId;

            TaskMode = mode;
        }
        public bool IsCompleted()
        {
           return ActualPrice.HasValue;
        }

        /// <summary>
        /// Returns an empty string when no price is entered. Otherwise it uses decimal.ToString in
        /// the current culture, so 12.50m gives "12.50" where the decimal separator is a dot.
        /// </summary>
        public string GetActualPriceInString()
        {
            if (!ActualPrice.HasValue)
                return string.Empty;
            return ActualPrice.Value.ToString();
        }
        /// <summary>
        /// The mode part lets a normal and an audit price check for the same product at the same
        /// visit keep distinct Ids.
        /// </summary>
        public override void GenerateId()
        {
            Id = $"{TaskId}" +
                 $"_{TaskProjectId}" +
                 $"_{ProjectOutletId}" +
                 $"_{ProductItemId}" +
                 $"_{TaskMode}" +
                 $"_{TaskDate}";
        }

        public override object ToSynTransaction()
        {
            // A null ReferencePrice turns into an empty string. ActualPrice.Value throws when no
            // price was entered, so only entries whose IsCompleted returns true should be
            // converted.
            var transaction = new SynTransactionPriceCheck
            {
                ProjectId = TaskProjectId,
                ProjectOutletId = ProjectOutletId,
                ProjectOutletDetailId = ProjectOutletDetailId,
                FieldForceId = UserId,
                OutletTaskId = TaskId,
                MasterItemId = ProductMasterItemId,
                ItemId = ProductItemId,
                ReferencePrice = ReferencePrice.ToString() ?? string.Empty,
                Price = ActualPrice.Value,
                TransactionDate = LastUpdated ?? DateTime.Now,
                TransactionId = ToBeAuditedTransactionId,
                PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate
            };
            return transaction;
        }
        public override UploadableObject GetUploadable()
        {
            var transaction = ToSynTransaction();
            // Normal and FillIn go to the normal endpoint and other modes to the audit one. The
            // payload is the same transaction either way.
            return new UploadableObject(TaskMode == OutletTasksMode.Normal || TaskMode == OutletTasksMode.FillIn
                    ? PriceCheckNormalUrl
                    : PriceCheckAuditUrl,
                transaction);
        }
    }
}

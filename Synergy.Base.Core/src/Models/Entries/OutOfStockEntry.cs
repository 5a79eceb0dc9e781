/*
 * Builds an out-of-stock record for one product at one outlet visit and converts it for upload.
 * The constructor copies ids from the task, outlet and product, and takes the out-of-stock mode
 * from the task. ToSynTransaction sends the chosen stock status by name. GetUploadable picks the
 * audit or normal endpoint by task mode.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using System;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
    public class OutOfStockEntry : OutOfStockEntryGeneric, IAuditable
	{
        public long? ToBeAuditedTransactionId { get; set; }
        public OutOfStockEntry()
        {

        }

        /// <summary>
        /// The task supplies project, date, outlet and OOS mode, the outlet supplies the plan flag
        /// and detail id, and the product supplies its ids.
        /// </summary>
        public OutOfStockEntry(WorkTask task, Outlet outlet, Product product, long userId, OutletTasksMode mode)
        {
            TaskProjectId = task.ProjectId;
            EntryTaskType = task.TaskType;
            TaskId = task.TaskId;
            TaskDate = task.VisitDate;
            ProjectOutletId = task.ProjectOutletId;
            // The cast keeps the task's numeric value as it is, with no range check against
            // OosMode.
            OosMode = (OosMode) task.OosProjectTaskTypeMode;
            IsPlanned = outlet.IsPlannedOutlet;
            ProjectOutletDetailId = outlet.ProjectOutletDetailId;
            ProductItemId = product.ItemId;
            ProductId = product.Id;
            ProductMasterItemId = product.MasterItemId;
            UserId = userId;

            TaskMode = mode;
        }
        public override object ToSynTransaction()
        {
            // Status carries the enum member's name rather than its number. StockStatus.Value
            // throws when no status is set, so convert only entries whose IsCompleted returns
            // true.
            var transaction = new SynTransactionOutOfStock
            {
                ProjectId = TaskProjectId,
                ProjectOutletId = ProjectOutletId,
                ProjectOutletDetailId = ProjectOutletDetailId,
                FieldForceId = UserId,
                OutletTaskId = TaskId,
                MasterItemId = ProductMasterItemId,
                ItemId = ProductItemId,
                TransactionDate = LastUpdated ?? DateTime.Now,
                TransactionId = ToBeAuditedTransactionId,
                Status = Enum.GetName(typeof(StockStatus), StockStatus.Value),
                PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate
            };
            return transaction;
        }
        public override UploadableObject GetUploadable()
        {
            var transaction = ToSynTransaction();
            // Only Audit mode goes to the audit endpoint; FillIn and Normal share the normal one.
            return new UploadableObject(TaskMode == OutletTasksMode.Audit ? OosAuditUrl : OosNormalUrl, transaction);
        }
    }
}

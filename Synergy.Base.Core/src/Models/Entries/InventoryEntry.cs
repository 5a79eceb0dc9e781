/*
 * Builds an inventory record for one product at one outlet visit and turns it into an upload. The
 * constructor copies identifiers from the task, outlet and product. ToSynTransaction maps them,
 * with the total stock count, into a SynTransactionInventory. GetUploadable pairs that payload
 * with the audit or normal endpoint, chosen by task mode.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using System;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
    public class InventoryEntry : StockCountEntryGeneric, IAuditable
	{
        /// <summary>
        /// Sent as the transaction's TransactionId, so it stays null unless this entry is tied to
        /// an existing server transaction.
        /// </summary>
        public long? ToBeAuditedTransactionId { get; set; }
        public InventoryEntry()
        {

        }
        /// <summary>
        /// The task supplies the project, task, date and project outlet ids, the outlet supplies
        /// the plan flag and detail id, and the product supplies its three ids.
        /// </summary>
        public InventoryEntry(WorkTask task, Outlet outlet, Product product, long userId, OutletTasksMode mode)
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
        public override object ToSynTransaction()
        {
            // An entry with no LastUpdated is stamped with the current local time. An unplanned
            // outlet sends ValueConfigHelper.EpoxStartDate instead of the visit date.
            return new SynTransactionInventory
            {
                ProjectId = TaskProjectId,
                ProjectOutletId = ProjectOutletId,
                ProjectOutletDetailId = ProjectOutletDetailId,
                FieldForceId = UserId,
                OutletTaskId = TaskId,
                MasterItemId = ProductMasterItemId,
                ItemId = ProductItemId,
                ShelfQuantity = GetTotalStockCount(),
                TransactionDate = LastUpdated ?? DateTime.Now,
                TransactionId = ToBeAuditedTransactionId,
                PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate
            };
        }
        public override UploadableObject GetUploadable()
        {
            var transaction = ToSynTransaction();
            // Only Audit mode uses the audit endpoint. Normal, FillIn and any other mode go to the
            // normal one.
            return new UploadableObject(TaskMode ==
                OutletTasksMode.Audit
                ? InventoryAuditUrl
                : InventoryNormalUrl,
               transaction);
        }
    }
}

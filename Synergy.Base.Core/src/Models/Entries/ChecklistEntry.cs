/*
 * Sends a promoter's stock count for one product as an inventory transaction tagged with the
 * activation campaign and event. It always posts to the promoter checklist URL, whatever TaskMode
 * is.
 */
using System;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
    public class ChecklistEntry : StockCountEntryGeneric, IPromoterEntry
    {
        public int? ActivationCampaignId { get; set; }
        public int? ActivationEventId { get; set; }

        public ChecklistEntry()
        {
        }

        public override object ToSynTransaction()
        {
            // The product keys and GetTotalStockCount come from StockCountEntryGeneric, and the
            // total becomes ShelfQuantity.
            var trx = new SynTransactionInventory
                      {
                          ProjectId = TaskProjectId,
                          ProjectOutletId = ProjectOutletId,
                          ProjectOutletDetailId = ProjectOutletDetailId,
                          FieldForceId = UserId,
                          OutletTaskId = TaskId,
                          MasterItemId = ProductMasterItemId,
                          ItemId = ProductItemId,
                          ShelfQuantity = GetTotalStockCount()
                      };
            // Falls back to the conversion time when LastUpdated is null. Unplanned visits send
            // ValueConfigHelper.EpoxStartDate as PlannedDate.
            trx.TransactionDate = LastUpdated ?? DateTime.Now;
            trx.PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate;
            trx.ActivationEventId = ActivationEventId;
            trx.ActivationCampaignId = ActivationCampaignId;
            return trx;
        }

        public override UploadableObject GetUploadable()
        {
            var transaction = ToSynTransaction();
            var url = InventoryPromoterUrl;
            return new UploadableObject(url, transaction);
        }
    }
}

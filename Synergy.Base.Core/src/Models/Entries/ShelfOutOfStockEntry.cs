/*
 * Maps a shelf out-of-stock entry, tagged with an activation campaign and event, into a
 * SynTransactionOutOfStock that GetUploadable sends to OosPromoterUrl.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Entries
{
	public class ShelfOutOfStockEntry : OutOfStockEntryGeneric, IPromoterEntry
	{
		public int? ActivationCampaignId { get; set; }
		public int? ActivationEventId { get; set; }

		public ShelfOutOfStockEntry()
		{
		}

		/// <summary>
		/// Status is sent as the enum member's name from Enum.GetName, so StockStatus must be set
		/// before this runs because its Value is read. Unplanned entries send
		/// ValueConfigHelper.EpoxStartDate as PlannedDate, and a missing LastUpdated uses the local
		/// time of this call.
		/// </summary>
		public override object ToSynTransaction()
		{
			return new SynTransactionOutOfStock()
			{
				ProjectId = TaskProjectId,

				ProjectOutletId = ProjectOutletId,
				ProjectOutletDetailId = ProjectOutletDetailId,
				OutletTaskId = TaskId,
				MasterItemId = ProductMasterItemId,
				ItemId = ProductItemId,
				TransactionDate = LastUpdated ?? DateTime.Now,
				PlannedDate = IsPlanned ? TaskDate : ValueConfigHelper.EpoxStartDate,
				Status = Enum.GetName(typeof(StockStatus), StockStatus.Value),
				FieldForceId = UserId,

				ActivationEventId = ActivationEventId,
				ActivationCampaignId = ActivationCampaignId
			};
		}

		public override UploadableObject GetUploadable()
		{
			var entry = ToSynTransaction();
			return new UploadableObject(OosPromoterUrl, entry);
		}
	}
}

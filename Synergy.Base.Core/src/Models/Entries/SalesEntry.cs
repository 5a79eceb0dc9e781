/*
 * Converts a sales entry, which reuses the shelf-share product fields, into a SynTransactionSales
 * that GetUploadable sends to SalesPromoterUrl.
 */
using System;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.Models.Entries
{
	public class SalesEntry : ShareOfShelvesEntryGeneric, IPromoterEntry
	{
		public int? ActivationCampaignId { get; set; }
		public int? ActivationEventId { get; set; }
		public decimal? SalesValue { get; set; }

		public SalesEntry()
		{
		}

		/// <summary>
		/// FacingCount carries the units sold: Convert.ToInt32 turns null into 0 and rounds halves
		/// to even, so 2.5 sends 2 and 3.5 sends 4. Without LastUpdated, TransactionDate is the
		/// local time of this call, and PlannedDate is always TaskDate.
		/// </summary>
		public override object ToSynTransaction()
		{
			return new SynTransactionSales()
			{
				ProjectId = TaskProjectId,

				ActivationCampaignId = ActivationCampaignId,
				ActivationEventId = ActivationEventId,
				FieldForceId = UserId,
				ProjectOutletId = ProjectOutletId,
				ProjectOutletDetailId = ProjectOutletDetailId,
				OutletTaskId = TaskId,
				MasterItemId = ProductMasterItemId,
				ItemId = ProductItemId,
				OpenBalance = null,
				CloseBalance = null,
				SalesUnit = Convert.ToInt32(FacingCount),
				ListingStatus = StatusString,
				TransactionDate = LastUpdated ?? DateTime.Now,
				PlannedDate = TaskDate,
				SalesValue = this.SalesValue
			};
		}

		public override UploadableObject GetUploadable()
		{
			var entry = ToSynTransaction();
			return new UploadableObject(SalesPromoterUrl, entry);
		}
	}
}

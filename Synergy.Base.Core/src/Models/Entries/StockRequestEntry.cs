/*
 * Carries a promoter's stock request, a list of item quantities for an outlet task, and converts
 * it to a SynTransactionStockRequests that GetUploadable sends to StockRequestUrl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.Models.Entries
{
	public class StockRequestEntry : EntryGeneric, IPromoterEntry, IUploadAndForget
	{
		public int? ActivationCampaignId { get; set; }
		public int? ActivationEventId { get; set; }

		/// <summary>
		/// Set on its own and sent as OutletTaskId, in place of the base TaskId that the other
		/// entries send.
		/// </summary>
		public int OutletTaskId { get; set; }
		public int ListId { get; set; }
		public List<TransactionStockRequestDetails> StockRequestDetails { get; set; }

		public DateTime TransactionDate { get; set; }

		public StockRequestEntry()
		{
		}

		/// <summary>
		/// StockRequestDetails must not be null, because Select throws on a null list. Each line is
		/// copied into a new SynTransactionStockRequestDetails carrying only MLItemId, ItemId and
		/// RequestQuantity, and TaskDate is sent as PlannedDate.
		/// </summary>
		public override object ToSynTransaction()
		{
			return new SynTransactionStockRequests()
			{
				ProjectId = TaskProjectId,
				OutletTaskId = OutletTaskId,
				ProjectOutletId = ProjectOutletId,
				ProjectOutletDetailId = ProjectOutletDetailId,
				ActivationCampaignId = ActivationCampaignId,
				ListId = ListId,
				ActivationEventId = ActivationEventId,
				FieldForceId = UserId,
				TransactionDate = TransactionDate,
				StockRequestDetails = StockRequestDetails
					.Select(x =>
						new SynTransactionStockRequestDetails()
						{
							MLItemId = x.MLItemId,
							ItemId = x.ItemId,
							RequestQuantity = x.RequestQuantity
						}).ToList(),
				PlannedDate = TaskDate
			};
		}

		public override UploadableObject GetUploadable()
		{
			var entry = ToSynTransaction();
			return new UploadableObject(StockRequestUrl, entry);
		}
	}
}

/*
 * Holds one redemption record taken at an outlet task and turns it into a
 * SynTransactionRedemption, which GetUploadable pairs with RedemptionUrl for sending.
 */
using System;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.Models.Entries
{
	public class RedemptionEntry : EntryGeneric, IPromoterEntry
	{
		public int? ActivationEventId { get; set; }
		public int? ActivationCampaignId { get; set; }

		public int MLItemId { get; set; }
		public int ItemId { get; set; }
		public int ListId { get; set; }

		public string ReceiptNumber { get; set; }
		public DateTime? TransactionDate { get; set; }
		public DateTime? PlannedDate { get; set; }

		public RedemptionEntry()
		{
		}

		/// <summary>
		/// Id is TaskId plus a new Guid, e.g. "17_" followed by a fresh Guid, so each call yields a
		/// different Id and calling it again changes the entry's existing Id.
		/// </summary>
		public override void GenerateId()
		{
			Id = string.Format("{0}", TaskId)
				+ string.Format("_{0}", Guid.NewGuid());
		}

		/// <summary>
		/// Fields are copied one to one: UserId goes out as FieldForceId and TaskId as
		/// OutletTaskId, and the nullable dates pass through unchanged, so null stays null.
		/// </summary>
		public override object ToSynTransaction()
		{
			return new SynTransactionRedemption()
			{
				ProjectId = TaskProjectId,
				OutletTaskId = TaskId,
				ProjectOutletId = ProjectOutletId,
				ProjectOutletDetailId = ProjectOutletDetailId,
				ActivationCampaignId = ActivationCampaignId,
				ActivationEventId = ActivationEventId,
				ItemId = ItemId,
				MLItemId = MLItemId,
				FieldForceId = UserId,
				TransactionDate = TransactionDate,
				ReceiptNumber = ReceiptNumber,
				PlannedDate = PlannedDate
			};
		}

		public override UploadableObject GetUploadable()
		{
			var entry = ToSynTransaction();
			return new UploadableObject(RedemptionUrl, entry);
		}
	}
}

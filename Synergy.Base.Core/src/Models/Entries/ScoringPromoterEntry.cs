/*
 * Builds a promoter scoring record for one campaign event and user, and converts it to a
 * SynAuditManPowerScoring whose details come from the answered questions through
 * PromoQuestionEntry. GetUploadable sends it to ScoringPromoterUrl.
 */
using System.Collections.Generic;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Interfaces;

namespace Synergy.Base.Core.Models.Entries
{
	public class ScoringPromoterEntry : EntryGeneric, IPromoterEntry, IUploadAndForget
	{
		public string CombinedId { get; set; }
		public long ProjectId { get; set; }
		public int? ActivationCampaignId { get; set; }
		public int? ActivationEventId { get; set; }

		public long SupervisorStaffId { get; set; }
		public string Signee { get; set; }
		public long AuditFieldForceId { get; set; }

		public List<PromoQuestionEntry> AuditPlanogramDetails { get; set; }

		public ScoringPromoterEntry()
		{
		}

		/// <summary>
		/// Id joins campaign, event and user with underscores, e.g. "5_9_42"; a null campaign or
		/// event leaves its slot empty, as in "_9_42", so the same user, campaign and event always
		/// give the same Id.
		/// </summary>
		public override void GenerateId()
		{
			Id = string.Format("{0}", ActivationCampaignId)
				+ string.Format("_{0}", ActivationEventId)
				+ string.Format("_{0}", UserId);
		}

		/// <summary>
		/// ProjectId comes from this entry's own property, not TaskProjectId, and TaskDate is sent
		/// as the transaction date.
		/// </summary>
		public override object ToSynTransaction()
		{
			return new SynAuditManPowerScoring()
			{
				ProjectId = ProjectId,
				ActivationCampaignId = ActivationCampaignId,
				ActivationEventId = ActivationEventId,
				ProjectOutletId = ProjectOutletId,
				FieldForceId = UserId,
				AuditFieldForceId = AuditFieldForceId,
				TransactionDate = TaskDate,
				Signee = Signee,
				AuditManPowerScoringDetails = PromoQuestionEntry.ConvertPromoQuestionEntriesToSynTransactionPromotionDetails(AuditPlanogramDetails)
			};
		}

		public override UploadableObject GetUploadable()
		{
			var entry = ToSynTransaction();
			return new UploadableObject(ScoringPromoterUrl, entry);
		}
	}
}

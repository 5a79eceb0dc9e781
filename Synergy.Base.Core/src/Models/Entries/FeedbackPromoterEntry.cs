/*
 * Promoter variant of feedback: it sends the same payload fields plus the activation campaign and
 * event to the promoter feedback URL. Id and photo handling are inherited from FeedbackEntry.
 */
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using System.Linq;

namespace Synergy.Base.Core.Models.Entries
{
    public class FeedbackPromoterEntry : FeedbackEntry, IPromoterEntry
    {
        public int? ActivationCampaignId { get; set; }
        public int? ActivationEventId { get; set; }

        public FeedbackPromoterEntry()
        {
        }

        /// <summary>
        /// Repeats the base mapping and adds ActivationCampaignId and ActivationEventId, which the
        /// base method leaves unset. A change to the shared fields has to be made in both methods.
        /// </summary>
        public override object ToSynTransaction()
        {
            return new SynFeedback
                   {
                       ProjectId = TaskProjectId,
                       ProjectOutletId = ProjectOutletId,
                       ProjectOutletDetailId = ProjectOutletDetailId,
                       ActivationCampaignId = ActivationCampaignId,
                       ActivationEventId = ActivationEventId,
                       FieldForceId = UserId,
                       FeedbackType = FeedbackType,
                       Remarks = Remarks,
                       Photos = PhotoUrls?.Select(p => p.OnlineUrl).ToList(),
                       TransactionDate = TransactionDateTime,
                       PlannedDate = PlannedDate
                   };
        }

        public override UploadableObject GetUploadable()
        {
            var trx = ToSynTransaction();
            return new UploadableObject(FeedbackPromoterUrl, trx);
        }
    }
}

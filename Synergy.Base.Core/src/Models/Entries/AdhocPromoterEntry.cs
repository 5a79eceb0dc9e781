/*
 * Promoter form of the ad hoc entry. The payload adds ActivationEventId and is posted to
 * AdhocPromoterUrl. Id generation, the completion check and the photo handling all come unchanged
 * from AdhocEntry.
 */
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;
using System.Linq;

namespace Synergy.Base.Core.Models.Entries
{
    public class AdhocPromoterEntry : AdhocEntry, IPromoterEntry
    {
        public int? ActivationCampaignId { get; set; }

        public int? ActivationEventId { get; set; }

        public AdhocPromoterEntry()
        {
        }

        /// <summary>
        /// ActivationCampaignId is held on the entry but is not copied into the payload.
        /// </summary>
        public override object ToSynTransaction()
        {
            return new SynTransactionAdhocEventDetails
            {
                AdhocEventId = AdhocEventId,
                ActivationEventId = ActivationEventId,
                FieldForceId = UserId,
                ProjectOutletId = ProjectOutletId,
                Remarks = Remarks,
                PhotoUrls = PhotoUrls?.Select(p => p.OnlineUrl).ToList(),
                TransactionDate = TransactionDate
            };
        }

        public override UploadableObject GetUploadable()
        {
            var content = ToSynTransaction();
            return new UploadableObject(AdhocPromoterUrl, content);
        }
    }
}

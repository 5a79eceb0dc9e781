/*
 * Uploads a promoter's engagement results for one list as an engagement transaction, copying each
 * detail item into the server shape. It keeps the base GenerateId, so its Id comes from task,
 * project, outlet, mode and date.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models.Entries
{
    public class EngagementEntry : EntryGeneric, IPromoterEntry
    {
        public int? ActivationEventId { get; set; }
        public int? ActivationCampaignId { get; set; }
        public int ListId { get; set; }
        /// <summary>
        /// Sent exactly as stored. Unlike entries that fall back to LastUpdated or the current
        /// time, a null here stays null in the payload.
        /// </summary>
        public DateTime? TransactionDate { get; set; }
        public DateTime? PlannedDate { get; set; }
        public List<TransactionEngagementDetails> EngagementDetails { get; set; }

        public EngagementEntry() { }

        public override object ToSynTransaction()
        {
            // Expects EngagementDetails to be set. Each detail is copied field by field, keeping
            // ItemId, MLItemId, Type and EngagementValue.
            return new SynTransactionEngagement
                   {
                       ProjectId = TaskProjectId,
                       OutletTaskId = TaskId,
                       ProjectOutletId = ProjectOutletId,
                       ProjectOutletDetailId = ProjectOutletDetailId,
                       ActivationCampaignId = ActivationCampaignId,
                       ActivationEventId = ActivationEventId,
                       ListId = ListId,
                       FieldForceId = UserId,
                       TransactionDate = TransactionDate,
                       PlannedDate = PlannedDate,
                       EngagementDetails = EngagementDetails.Select(x => new SynTransactionEngagementDetails
                       {
                           ItemId = x.ItemId,
                           MLItemId = x.MLItemId,
                           Type = x.Type,
                           EngagementValue = x.EngagementValue
                       }).ToList()
                   };
        }

        public override UploadableObject GetUploadable()
        {
            var this_transaction = ToSynTransaction();
            var url = EngagementUrl;

            return new UploadableObject(url, this_transaction);
        }
    }
}

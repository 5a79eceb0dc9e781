/*
 * Holds one manpower audit score sheet as a LiteDB document: the answers for a staff member at an
 * outlet for an activation event, with its upload-state fields. ConvertToSynAuditManPowerScoring
 * produces the sync payload, converting the answers through PromoQuestionEntry.
 */
using System;
using System.Collections.Generic;
using LiteDB;
using Synergy.Base.Core.Models.Entries;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class AuditManPowerScoring : ILiteObject
    {
        /// <summary>
        /// String key that the caller sets, because LiteDB will not generate it. Nothing in this
        /// class builds it from the other ids.
        /// </summary>
        [BsonId(false)]
        public string CombinedId { get; set; }
        public int AuditId { get; set; }
        public long ProjectId { get; set; }
        public int ActivationCampaignId { get; set; }
        public int ActivationEventId { get; set; }
        public int ProjectOutletId { get; set; }
        public long FieldForceId { get; set; }
        public DateTime TransactionDate { get; set; }  
        public List<PromoQuestionEntry> AuditPlanogramDetails { get; set; }
        public DateTime? LastServerUpdated { get; set; }
        public bool IsUploadedToServer { get; set; }

        public object GetId()
        {
            return CombinedId;
        }

        public LiteIndex[] GetIndexes()
        {
            return new[]
            {
                new LiteIndex("CombinedId", false)
            };
        }

        public AuditManPowerScoring()
        {
        }

        /// <summary>
        /// Maps AuditPlanogramDetails onto AuditManPowerScoringDetails. LastServerUpdated and
        /// IsUploadedToServer stay local and are not copied into the payload.
        /// </summary>
        public SynAuditManPowerScoring ConvertToSynAuditManPowerScoring()
        {
            return new SynAuditManPowerScoring
            {
                AuditId = AuditId,
                ProjectId = ProjectId,
                ActivationCampaignId = ActivationCampaignId,
                ActivationEventId = ActivationEventId,
                ProjectOutletId = ProjectOutletId,
                FieldForceId = FieldForceId,
                TransactionDate = TransactionDate,
                AuditManPowerScoringDetails = PromoQuestionEntry.ConvertPromoQuestionEntriesToSynTransactionPromotionDetails(AuditPlanogramDetails)
            };
        }
    }
}

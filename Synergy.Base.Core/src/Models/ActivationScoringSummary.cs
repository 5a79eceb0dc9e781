/*
 * Keeps the summary of one activation-scoring audit as a LiteDB document: campaign, outlet,
 * people, total score, remarks, signee and date. Convert fills it from the sync model
 * SynActivationScoringSummary.
 */
using System;
using LiteDB;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class ActivationScoringSummary : ILiteObject
    {
        /// <summary>
        /// AuditId is the document key and LiteDB will not generate it, so it must arrive already
        /// set from the sync data.
        /// </summary>
        [BsonId(false)]
        public int AuditId { get; set; }
        public long ProjectId { get; set; }
        public string ActivationCampaignName { get; set; }
        public string ProjectOutletName { get; set; } 
        public int ProjectOutletId { get; set; } 
        public string ManPowerName { get; set; }
        public string SupervisorName { get; set; }
        public decimal TotalScore { get; set; }
        public string Remarks { get; set; }
        public string Signee { get; set; }
        public DateTime Date { get; set; }

        public object GetId()
        {
            return AuditId;
        }

        /// <summary>
        /// Date gets its own index entry next to the key, for lookups by audit date.
        /// </summary>
        public LiteIndex[] GetIndexes()
        {
            return new[]
            {
                new LiteIndex("AuditId", false),
                new LiteIndex("Date", false)
            };
        }

        public ActivationScoringSummary()
        {
        }

        /// <summary>
        /// Copies every field from the sync model. A null argument yields null rather than an empty
        /// summary, so callers must check the result.
        /// </summary>
        public static ActivationScoringSummary Convert(SynActivationScoringSummary syn)
        {
            ActivationScoringSummary activationScoringSummary = null;
            if (syn != null)
            {
                activationScoringSummary = new ActivationScoringSummary()
                {
                    AuditId = syn.AuditId,
                    ProjectId = syn.ProjectId,
                    ActivationCampaignName = syn.ActivationCampaignName,
                    ProjectOutletId = syn.ProjectOutletId,
                    ProjectOutletName = syn.ProjectOutletName,
                    ManPowerName = syn.ManPowerName,
                    SupervisorName = syn.SupervisorName,
                    TotalScore = syn.TotalScore,
                    Remarks = syn.Remarks,
                    Date = syn.Date,
                    Signee = syn.Signee
                };
            }
            return activationScoringSummary;
        }
    }
}

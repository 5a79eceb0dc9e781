/*
 * Bundles optional outlet, activation event and campaign ids, a planned date and a task project
 * id; any of them may stay null.
 */
using System;
namespace Synergy.Base.Core.Parameters
{
    public class FeedbackParameter
    {
        public int? OutletId { get; set; }
        public int? ActivationEventId { get; set; }
        public int? ActivationCampaignId { get; set; }
        public DateTime? PlannedDate { get; set; }
        public long? TaskProjectId { get; set; }
        public FeedbackParameter()
        {
        }
    }
}

/*
 * Carries an outlet id, optional activation event and campaign ids, and a campaign title, all set
 * through properties.
 */
namespace Synergy.Base.Core.Parameters
{
    public class AssignPromoterParameter
    {
        public int OutletId {get;set;}
        public int? ActivationEventId { get; set; }
        public int? ActivationCampaignId { get; set; }
        public AssignPromoterParameter()
        {
        }
        public string ActivationCampaignTitle { get; set; }
    }
}

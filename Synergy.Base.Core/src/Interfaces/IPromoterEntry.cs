/*
 * Links an entry to an optional activation campaign and event.
 */
namespace Synergy.Base.Core.Interfaces
{
    public interface IPromoterEntry
    {
        int? ActivationCampaignId { get; set; }
        int? ActivationEventId { get; set; }
    }
}

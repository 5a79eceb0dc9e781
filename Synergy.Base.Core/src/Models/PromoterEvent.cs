/*
 * Builds a PromoterEvent from a SynPromoterEvent, copying the project and campaign identifiers and
 * turning each entry of its Events list into a PromoterStaff.
 */
using System.Collections.Generic;
using System.Linq;
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class PromoterEvent
    {
        public long ProjectId { get; set; }
        public int ActivationCampaignId { get; set; }
        public string CampaignTitle { get; set; }
        public List<PromoterStaff> Promoters { get; set; }

        /// <summary>
        /// Returns null for null input. The same baseUrl is handed to every PromoterStaff
        /// conversion, so all staff image paths are resolved against it.
        /// </summary>
        public static PromoterEvent ConvertToPromoterEvent(SynPromoterEvent synStaff, string baseUrl)
        {
            PromoterEvent project = null;
            if (synStaff != null)
            {
                project = new PromoterEvent
                {
                    ProjectId = synStaff.ProjectId,
                    ActivationCampaignId = synStaff.ActivationCampaignId,
                    CampaignTitle = synStaff.CampaignTitle,
                    Promoters = synStaff.Events.Select(x => PromoterStaff.ConvertToPromoterEvent(x, baseUrl)).ToList()
                };
            }

            return project;
        }
    }
}

/*
 * Groups the activation events of one campaign, each as a SynPromoterStaff entry, with the
 * campaign id, title and project.
 */
using Newtonsoft.Json;

using System.Collections.Generic;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynPromoterEvent
    {
        [JsonProperty("Activation_Campaign_Id")]
        public int ActivationCampaignId { get; set; }

        [JsonProperty("Campaign_Title")]
        public string CampaignTitle { get; set; }

        /// <summary>
        /// The JSON key Activation_Events_Detail fills Events.
        /// </summary>
        [JsonProperty("Activation_Events_Detail")]
        public List<SynPromoterStaff> Events { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }
    }
}

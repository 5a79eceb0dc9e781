/*
 * Holds a campaign with its title, an optional transaction id and the outlets assigned to it,
 * bound to JSON through Newtonsoft key names.
 */
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Synergy.Base.Core.Models.Syn
{
    public class SynCampaignEvent
    {
        [JsonProperty("Trx_Id")]
        public int? TransactionId { get; set; }

        [JsonProperty("Activation_Campaign_Id")]
        public int ActivationCampaignId { get; set; }

        [JsonProperty("Campaign_Title")]
        public string CampaignTitle { get; set; }

        [JsonProperty("AssignOutlets")]
        public List<SynAssignOutlet>  AssignOutlets { get; set; }


    }
}

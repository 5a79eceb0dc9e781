/*
 * Describes one itinerary entry for a field force member in a project, bound to JSON through
 * Newtonsoft key names. It holds optional event, campaign and itinerary ids with titles, a route
 * plan flag and a nested project outlet. It also holds a type string and an effective-to-expiry
 * date range.
 */
using System;
using Newtonsoft.Json;


namespace Synergy.Base.Core.Models.Syn
{
    public class SynGroupedItinerary
    {
        /// <summary>
        /// These ids are nullable, so an entry can lack an event, campaign or itinerary and still
        /// deserialize.
        /// </summary>
        [JsonProperty("Activation_Event_Id")]
        public int? ActivationEventId { get; set; }

        [JsonProperty("Activation_Event_Title")]
        public string ActivationEventTitle { get; set; }

        [JsonProperty("Activation_Campaign_Id")]
        public int? ActivationCampaignId { get; set; }
        
        [JsonProperty("Campaign_Title")]
        public string CampaignTitle { get; set; }

        [JsonProperty("Itinerary_Id")]
        public int? ItineraryId { get; set; }

        [JsonProperty("Itinerary_Event_Id")]
        public int? ItineraryEventId { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("FF_Id")] 
        public long FieldForceId { get; set; }
        
        /// <summary>
        /// Defaults to false when the JSON has no IsRoutePlan key.
        /// </summary>
        [JsonProperty("IsRoutePlan")]
        public bool IsRoutePlan { get; set; } 

        [JsonProperty("Project_Outlet")]
        public SynProjectOutlet ProjectOutlet { get; set; }

        [JsonProperty("Type")]
        public string Type { get; set; }

        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }

        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }
    }
}

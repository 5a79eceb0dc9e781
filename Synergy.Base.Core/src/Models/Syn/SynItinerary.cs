/*
 * Carries one itinerary entry for a staff member. It pairs the itinerary and event ids with a
 * validity window and the project outlet it covers, which deserializes through SynProjectOutlet.
 */
using Newtonsoft.Json;

using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynItinerary
    {
        /// <summary>
        /// Read as sent; nothing here derives the flag from EffectiveDate or ExpiryDate.
        /// </summary>
        [JsonProperty("Is_Itinerary_For_Today")]
        public bool IsItineraryForToday { get; set; }

        [JsonProperty("Itinerary_Id")]
        public int ItineraryId { get; set; }

        [JsonProperty("Itinerary_Event_Id")]
        public int ItineraryEventId { get; set; }

        [JsonProperty("Staff_Id")]
        public int StaffId { get; set; }

        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }

        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }

        [JsonProperty("Project_Outlet")]
        public SynProjectOutlet ProjectOutlet { get; set; }
    }
}

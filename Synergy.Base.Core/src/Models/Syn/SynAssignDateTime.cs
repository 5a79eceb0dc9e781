/*
 * Holds one activation event with its title and the effective and expiry dates that bound it.
 * Newtonsoft.Json attributes map it from JSON keys, and it carries no logic.
 */
using System;
using Newtonsoft.Json;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAssignDateTime
    {
        [JsonProperty("Activation_Event_Id")]
        public int ActivationEventId { get; set; }
        
        [JsonProperty("Activation_Event_Title")]
        public string ActivationEventTitle { get; set; }
        
        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }
        
        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }
    }
}

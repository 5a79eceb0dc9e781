/*
 * Links one field-force id to an activation event id, which may be absent, for JSON exchange.
 */
using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynAssignPromoter
    {
        [JsonProperty("FF_Id")]
        public Int64 FieldForceId { get; set; }
        
        [JsonProperty("Activation_Event_Id")]
        public Nullable<int> ActivationEventId { get; set; }
    }
}

/*
 * Records an emergency leave for one field force member, with effective and expiry dates and a
 * remark; no date order is enforced here.
 */
using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynEmergencyLeave
    {
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Effective_Date")]
        public DateTime EffectiveDate { get; set; }

        [JsonProperty("Expiry_Date")]
        public DateTime ExpiryDate { get; set; }

        [JsonProperty("Remark")]
        public string Remark { get; set; }
    }
}

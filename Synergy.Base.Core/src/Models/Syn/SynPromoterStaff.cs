/*
 * Pairs an activation event with the field-force staff member linked to it, including the member's
 * name and image.
 */
using Newtonsoft.Json;

using System;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynPromoterStaff
    {
        [JsonProperty("Activation_Event_Id")]
        public int ActivationEventId { get; set; }

        [JsonProperty("Activation_Event_Title")]
        public string ActivationEventTitle { get; set; }

        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        [JsonProperty("Full_Name")]
        public string FullName { get; set; }

        [JsonProperty("Staff_Img")]
        public string StaffImage { get; set; }

        /// <summary>
        /// Nullable, so an absent or null check-in time stays null instead of becoming
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("CheckIn_DateTime")]
        public DateTime? CheckInDateTime { get; set; }
    }
}

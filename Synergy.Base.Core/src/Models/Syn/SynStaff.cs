/*
 * Holds one staff member's record as it is exchanged in JSON. Each property is bound to its
 * payload key through JsonProperty, so the C# names can differ from the wire names.
 */
using System;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynStaff
    {
        #region Public Properties

        /// <summary>
        /// Held as long, like the FF_Id fields on the other staff and transaction models in this
        /// namespace.
        /// </summary>
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }
        [JsonProperty("FF_Img")]
        public string StaffImage { get; set; }

        [JsonProperty("Full_Name")]
        public string FullName { get; set; }

        [JsonProperty("App_User_Id")]
        public string AppUserId { get; set; }

        /// <summary>
        /// Not nullable, so a payload without CheckIn_DateTime deserializes to DateTime.MinValue
        /// rather than null; compare against that value to detect an absent check-in.
        /// </summary>
        [JsonProperty("CheckIn_DateTime")]
        public DateTime CheckInDateTime { get; set; }

        [JsonProperty("Average_Score")]
        public decimal AverageScore { get; set; }

        [JsonProperty("Agency_Id")]
        public int AgencyId { get; set; }

        [JsonProperty("Staff_Code")]
        public string StaffCode { get; set; }

        [JsonProperty("IC_No")]
        public string IcNumber { get; set; }

        [JsonProperty("Fld_Rank")]
        public string FieldRank { get; set; }

        [JsonProperty("Position")]
        public string Position { get; set; }

        [JsonProperty("Project_Id")]
        public long ProjectId { get; set; }

        [JsonProperty("Contact_No")]
        public string ContactNumber { get; set; }

        [JsonProperty("Email")]
        public string Email { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }

        [JsonProperty("IsAssigned")]
        public bool IsAssigned { get; set; }

        /// <summary>
        /// Nested object read from the Latest_Task key. It stays null when the key is missing, so
        /// check it before reading its members.
        /// </summary>
        [JsonProperty("Latest_Task")]
        public SynLatestTask LatestTask { get; set; }
        #endregion
    }
}

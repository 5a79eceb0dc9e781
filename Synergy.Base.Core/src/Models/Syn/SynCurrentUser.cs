/*
 * Describes a field force user as bound from JSON. It holds the user's id and the projects they
 * belong to. It also holds a profile image, identity and contact details, the app user id, status,
 * role and agency.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynCurrentUser
    {
        [JsonProperty("FF_Id")]
        public long FieldForceId { get; set; }

        /// <summary>
        /// A list, so one user can be linked to several projects; a JSON null leaves it null.
        /// </summary>
        [JsonProperty("Project_Ids")]
        public List<long> ProjectIds { get; set; }

        [JsonProperty("FF_Img")]
        public string FieldForceImage { get; set; }

        [JsonProperty("IC_No")]
        public string IcNumber { get; set; }

        [JsonProperty("Full_Name")]
        public string FullName { get; set; }

        [JsonProperty("Contact_No")]
        public string ContactNumber { get; set; }

        [JsonProperty("Email")]
        public string Email { get; set; }

        [JsonProperty("App_User_Id")]
        public string AppUserId { get; set; }

        [JsonProperty("Status")]
        public string Status { get; set; }

        [JsonProperty("App_Role")]
        public string AppRole { get; set; }

        /// <summary>
        /// AgencyId and AppUserId are strings, unlike the numeric FieldForceId.
        /// </summary>
        [JsonProperty("Agency_Id")]
        public string AgencyId { get; set; }

    }
}

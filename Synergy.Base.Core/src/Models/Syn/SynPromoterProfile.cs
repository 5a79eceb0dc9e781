/*
 * Holds a promoter's name, user id and password as plain strings mapped from the service's JSON.
 */
using Newtonsoft.Json;

namespace Synergy.Base.Core.Models.Syn
{
    public class SynPromoterProfile
    {
        [JsonProperty("Promoter_Name")]
        public string PromoterName { get; set; }

        [JsonProperty("Promoter_User_Id")]
        public string PromoterUserId { get; set; }

        [JsonProperty("Promoter_Password")]
        public string PromoterPassword { get; set; }
    }
}

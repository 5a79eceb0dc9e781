/*
 * Copies a SynPromoterProfile into a PromoterProfile, carrying the promoter's name, user id and
 * password across unchanged.
 */
using Synergy.Base.Core.Models.Syn;

namespace Synergy.Base.Core.Models
{
    public class PromoterProfile
    {
        public string PromoterName { get; set; }
        public string PromoterUserId { get; set; }
        public string PromoterPassword { get; set; }

        /// <summary>
        /// Returns null when given null; no field is transformed.
        /// </summary>
        public static PromoterProfile ConvertSynPromoterPasswordToPromoterPassword(SynPromoterProfile profile)
        {
            PromoterProfile promoterProfile = null;
            if (profile != null)
            {
                promoterProfile = new PromoterProfile
                {
                    PromoterName = profile.PromoterName,
                    PromoterUserId = profile.PromoterUserId,
                    PromoterPassword = profile.PromoterPassword
                };
            }
            
            return promoterProfile;
        }
    }
}

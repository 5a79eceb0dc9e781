/*
 * Converts a SynPromoterStaff into a PromoterStaff, copying event, identity and check-in data and
 * resolving the staff image path against a base url.
 */
using System;
using Synergy.Base.Core.Models.Syn;
using Synergy.Base.Core.Utilities;

namespace Synergy.Base.Core.Models
{
    public class PromoterStaff
    {
        public int ActivationEventId { get; set; }
        public string ActivationEventTitle { get; set; }
        public long? FieldForceId { get; set; }
        public string FullName { get; set; }
        public string StaffImage { get; set; }
        public DateTime? CheckInDateTime { get; set; }
        
        /// <summary>
        /// Returns null for null input. Only StaffImage passes through DomainHelper.ToAbsoluteUrl
        /// with baseUrl. The nullable FieldForceId and CheckInDateTime are copied as they are, null
        /// included.
        /// </summary>
        public static PromoterStaff ConvertToPromoterEvent(SynPromoterStaff syn, string baseUrl)
        {
            PromoterStaff synStaff = null;
            if (syn != null)
            {
                synStaff = new PromoterStaff
                {
                    ActivationEventId = syn.ActivationEventId,
                    ActivationEventTitle = syn.ActivationEventTitle,
                    FieldForceId = syn.FieldForceId,
                    FullName = syn.FullName,
                    StaffImage = DomainHelper.ToAbsoluteUrl(baseUrl, syn.StaffImage),
                    CheckInDateTime = syn.CheckInDateTime
                };
            }

            return synStaff;
        }
    }
}

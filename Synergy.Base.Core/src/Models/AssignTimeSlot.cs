/*
 * Plain holder for one activation event slot at an outlet: the event's id and title and the dates
 * it runs from and to.
 */
using System;

namespace Synergy.Base.Core.Models
{
    public class AssignTimeSlot
    {
        public int ActivationEventId { get; set; }
        public string ActivationEventTitle { get; set; }
        public DateTime EffectiveDate { get; set; }
        public DateTime ExpiryDate { get; set; } 

        public AssignTimeSlot()
        {
        }
    }
}

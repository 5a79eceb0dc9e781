/*
 * Plain holder for one outlet assigned to a campaign: its id, code, name and list of activation
 * time slots. CampaignEvent.ToAssignOutlets fills it.
 */
using System.Collections.Generic;

namespace Synergy.Base.Core.Models
{
    public class AssignOutlet
    {
        public int ProjectOutletId { get; set; }
        public string ProjectOutletCode { get; set; } 
        public string ProjectOutletName { get; set; } 
        public List<AssignTimeSlot> AssignDateTime { get; set; } 

        public AssignOutlet()
        {
        }
    }
}

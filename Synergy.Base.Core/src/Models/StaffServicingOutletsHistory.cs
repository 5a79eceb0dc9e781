/*
 * An outlet entry within a staff history that names the outlet and lists the task history recorded
 * there. The converter copies it from SynStaffServicingOutletsHistory and returns null for null
 * input.
 */
using Synergy.Base.Core.Models.Syn;
using System.Collections.Generic;
using System.Linq;

namespace Synergy.Base.Core.Models
{
    public class StaffServicingOutletsHistory
    {
        public int ProjectOutletId { get; set; }
        public string ProjectOutletName { get; set; }
        /// <summary>
        /// Null when the source's TaskHistory is null. Otherwise it holds one converted item per
        /// source item, in the same order.
        /// </summary>
        public List<TaskHistoryItem> TaskHistory { get; set; }

        public static StaffServicingOutletsHistory ConvertToStaffServicingOutletsHistory(SynStaffServicingOutletsHistory outletsHistory)
        {
            StaffServicingOutletsHistory staffServicingOutlets = null;

            if(outletsHistory != null)
            {
                staffServicingOutlets = new StaffServicingOutletsHistory
                {
                    ProjectOutletId = outletsHistory.ProjectOutletId,
                    ProjectOutletName = outletsHistory.ProjectOutletName,
                    TaskHistory = outletsHistory.TaskHistory?.Select(TaskHistoryItem.ConvertToTaskHistoryItem).ToList()
                };
            }

            return staffServicingOutlets;
        }
    }
}

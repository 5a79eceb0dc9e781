/*
 * Settable set of arguments for listing an outlet's tasks on a date. The activation ids are
 * nullable so they can be left out, and Mode carries an OutletTasksMode.
 */
using System;
using System.Collections.Generic;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class OutletTasksParameter
    {
        public Outlet Outlet { get; set; }
        public List<int> StaffOutletId { get; set; }
        public int? ActivationEventId { get; set; }
        public int? ActivationCampaignId { get; set; }
        public DateTime SelectedDate { get; set; }
        public OutletTasksMode Mode { get; set; }
        public bool IsPlanned { get; set; }

        public OutletTasksParameter()
        {
        }
    }
}

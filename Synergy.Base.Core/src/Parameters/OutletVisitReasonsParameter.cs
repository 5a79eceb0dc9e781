/*
 * Outlet, date and scheduled flag, passed to the visit-reasons view.
 */
using System;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class OutletVisitReasonsParameter
    {
        public Outlet Outlet { get; set; }
        public DateTime SelectedDate { get; set; }
        public bool IsScheduled { get; set; }
        public OutletVisitReasonsParameter()
        {
        }
    }
}

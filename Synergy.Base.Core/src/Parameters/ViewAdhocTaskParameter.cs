/*
 * Arguments for viewing ad hoc tasks: the outlet, the date, a chosen AdhocTaskTypes value and a
 * flag for whether that type is selectable.
 */
using System;
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class ViewAdhocTaskParameter
    {
        public AdhocTaskTypes SelectedAdhocTaskType { get; set; }
        public Outlet Outlet { get; set; }
        public DateTime SelectedDate { get; set; }
        public bool IsSelectableAdhocTaskType { get; set; }

        public ViewAdhocTaskParameter()
        {
        }
    }
}

/*
 * Outlet and chosen date for an outlet detail view. The parameterless constructor leaves Outlet
 * null and SelectedDate at DateTime.MinValue.
 */
using System;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class OutletDetailParameter
    {
        public Outlet Outlet { get; set; }
        public DateTime SelectedDate { get; set; }


        public OutletDetailParameter(Outlet outlet, DateTime selectedDate)
        {
            Outlet = outlet;
            SelectedDate = selectedDate;
        }

        public OutletDetailParameter()
        {
        }
    }
}

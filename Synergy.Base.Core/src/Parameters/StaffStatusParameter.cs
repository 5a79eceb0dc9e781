/*
 * Staff member and date passed to the staff status view. The empty constructor leaves Staff null.
 */
using System;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class StaffStatusParameter
    {
        public Staff Staff { get; set; }
        public DateTime SelectedDate { get; set; }

        public StaffStatusParameter()
        {

        }

        public StaffStatusParameter(Staff staff, DateTime selectedDate)
        {
            Staff = staff;
            SelectedDate = selectedDate;
        }
    }
}

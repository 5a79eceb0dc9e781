/*
 * User id and date for the staff feedback view, set together by the two-argument constructor.
 */
using System;
namespace Synergy.Base.Core.Parameters
{
    public class StaffFeedbackParameter
    {
        public long UserId { get; set; }
        public DateTime SelectedDate { get; set; }
        public StaffFeedbackParameter(long userId, DateTime selectedDate)
        {
            UserId = userId;
            SelectedDate = selectedDate;
        }

        public StaffFeedbackParameter()
        {
        }
    }
}

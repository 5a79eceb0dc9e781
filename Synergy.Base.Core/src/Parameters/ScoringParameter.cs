/*
 * Date and outlet id passed to the scoring view. The empty constructor leaves the outlet id at 0.
 */
using System;
namespace Synergy.Base.Core.Parameters
{
    public class ScoringParameter
    {
        public DateTime Date { get; set; }

        public int ProjectOutletId { get; set; }

        public ScoringParameter(DateTime date, int projectOutletId)
        {
            Date = date;
            ProjectOutletId = projectOutletId;
        }

        public ScoringParameter()
        {
        }
    }
}

/*
 * Arguments for the grading view: either an existing audit with a promoter name, or an outlet on a
 * date.
 */
using System;
namespace Synergy.Base.Core.Parameters
{
    public class GradingViewModelParameter
    {
        public int? AuditId { get; set; }
        public string PromoterName { get; set; }
        public DateTime Date { get; set; }
        public bool IsReadOnly { get; set; }
        public int ProjectOutletId { get; set; }
        public int ProjectId { get; set; }

        /// <summary>
        /// Opening by audit id always makes the view read-only. Date and ProjectOutletId stay
        /// unset.
        /// </summary>
        public GradingViewModelParameter(int auditId, string name)
        {
            AuditId = auditId;
            PromoterName = name;
            IsReadOnly = true;
        }

        /// <summary>
        /// AuditId stays null on this path.
        /// </summary>
        public GradingViewModelParameter(bool isReadOnly, DateTime date, int projectOutletId)
        {
            IsReadOnly = isReadOnly;
            Date = date;
            ProjectOutletId = projectOutletId;
        }

        public GradingViewModelParameter()
        {
        }
    }
}

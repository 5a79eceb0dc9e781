/*
 * Arguments for the planogram task details view: the task, outlet and planogram item, the mode, a
 * read-only flag and the last accessed transaction.
 */
using Synergy.Base.Core.Enums;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class PlanogramTaskDetailsParameter
    {
        public WorkTask Task { get; set; }
        public Outlet Outlet { get; set; }
        public bool IsReadOnly { get; set; }
        public PlanogramItem Item { get; set; }
        public OutletTasksMode Mode { get; set; }
        public TransactionHistory LastAccessTransaction { get; set; }

        public PlanogramTaskDetailsParameter()
        {
        }
    }
}

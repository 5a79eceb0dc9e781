/*
 * Arguments for a redemption view: the work task, outlet id and outlet, the manpower profile, and
 * the record and premium item view models.
 */
using Synergy.Base.Core.ItemViewModels;
using Synergy.Base.Core.Models;

namespace Synergy.Base.Core.Parameters
{
    public class RedemptionParameter
    {
        public WorkTask WorkTask { get; set; }
        public int OutletId { get; set; }
        public RedemptionRecordsItemViewModel Record { get; set; }
        public RedemptionItemViewModel PremiumItem { get; set; }
        public Profile Manpower { get; set; }
        public Outlet Outlet { get; set; }

        public RedemptionParameter()
        {
        }
    }
}

/*
 * Supplies recycler item ids from a StaffStatusScheduleItemViewModel's ProjectOutletId; any other
 * object makes the as-cast null and throws.
 */
namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class StaffStatusScheduleItemViewModelUniqueIdProvider : MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider.IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as Synergy.Base.Core.ItemViewModels.StaffStatusScheduleItemViewModel).ProjectOutletId;
        }
    }
}

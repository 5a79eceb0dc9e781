/*
 * Gives each row of an MvvmCross advanced RecyclerView the Id of the model held in a
 * PlanogramTaskItemViewModel's Item, which must be non-null.
 */
using MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider;
using Synergy.Base.Core.Interfaces;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class PlanogramTaskItemViewModelUniqueIdProvider : IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as PlanogramTaskItemViewModel).Item.Id;
        }
    }
}

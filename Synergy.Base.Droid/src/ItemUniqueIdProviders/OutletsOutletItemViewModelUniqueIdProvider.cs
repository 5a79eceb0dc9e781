/*
 * Supplies recycler item ids by returning an OutletsOutletItemViewModel's Id; any other object
 * makes the as-cast null and throws an exception.
 */
using MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class OutletsOutletItemViewModelUniqueIdProvider : IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as OutletsOutletItemViewModel).Id;
        }
    }
}

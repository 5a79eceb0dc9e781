/*
 * Supplies recycler item ids by returning a PriceCheckTaskProductItemViewModel's Id; passing any
 * other object makes the as-cast null and throws an exception.
 */
using MvvmCross.AdvancedRecyclerView.Data.ItemUniqueIdProvider;
using Synergy.Base.Core.ItemViewModels;

namespace Synergy.Base.Droid.ItemUniqueIdProviders
{
    public class PriceCheckTaskProductItemViewModelUniqueIdProvider : IMvxItemUniqueIdProvider
    {
        public long GetUniqueId(object fromObject)
        {
            return (fromObject as PriceCheckTaskProductItemViewModel).Id;
        }
    }
}
